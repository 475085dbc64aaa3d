/*
 * Replaces the built-in captions of DevExpress WinForms controls with text looked up through
 * LanguageTranslate.GetText, so editor menus, dialogs, tree lists, navigation panes and toolbars
 * show the application's own wording. Each nested localizer overrides GetLocalizedString with a
 * switch that maps a library string id to a translation key and hands any unlisted id back to the
 * base localizer. Creating a ChineseLanguage installs the editor localizer. The tree-list, nav-bar
 * and bar localizers are separate classes that change nothing until each is made active through
 * its own library localizer. A customization-control subclass puts translated captions on the
 * inherited controls of the toolbar customization dialog.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Localization;

namespace Landavio.Store.Desktop.Common
{
    /// <summary>
    /// Holds no state of its own; besides grouping the nested localizers, its only work happens in
    /// the constructor.
    /// </summary>
    public class ChineseLanguage
    {
        /// <summary>
        /// Each construction installs a fresh ChEditLocalizer, replacing whatever editor localizer
        /// was active before, including one set by an earlier ChineseLanguage.
        /// </summary>
        public ChineseLanguage()
        {
            // Localizer.Active is a static property of the XtraEditors library, so this one
            // assignment affects every editor control in the process that requests a string
            // afterwards; text a control has already fetched is not refreshed by this line.
            Localizer.Active = new ChEditLocalizer();
        }

        /// <summary>
        /// Translates editor strings such as context menus, date and color pickers, message box
        /// buttons and navigator hints. Several ids share one key: picture and text editor cut,
        /// copy, paste and delete use the same ui_common keys, and FilterShowAll reuses the
        /// select-all key, so editing one translation changes all of those places at once.
        /// </summary>
        public class ChEditLocalizer : Localizer
        {
            /// <summary>
            /// The result is whatever LanguageTranslate.GetText returns for the chosen key, with no
            /// caching or null handling added here. For example, a request for
            /// StringId.TextEditMenuUndo is looked up under "ui_common_back", and the returned text
            /// becomes the Undo menu item.
            /// </summary>
            public override string GetLocalizedString(StringId id)
            {
                switch (id)
                {
                    // Context menu entries of the picture editor. The six text editor entries
                    // below reuse four of these keys.
                    case StringId.PictureEditMenuCut:
                        return LanguageTranslate.GetText("ui_common_cut");
                    case StringId.PictureEditMenuCopy:
                        return LanguageTranslate.GetText("ui_common_copy");
                    case StringId.PictureEditMenuPaste:
                        return LanguageTranslate.GetText("ui_common_paste");
                    case StringId.PictureEditMenuDelete:
                        return LanguageTranslate.GetText("ui_common_delete");
                    case StringId.PictureEditMenuLoad:
                        return LanguageTranslate.GetText("ui_common_load");
                    case StringId.PictureEditMenuSave:
                        return LanguageTranslate.GetText("ui_common_save");
                    case StringId.TextEditMenuCut:
                        return LanguageTranslate.GetText("ui_common_cut");
                    case StringId.TextEditMenuCopy:
                        return LanguageTranslate.GetText("ui_common_copy");
                    case StringId.TextEditMenuPaste:
                        return LanguageTranslate.GetText("ui_common_paste");
                    case StringId.TextEditMenuDelete:
                        return LanguageTranslate.GetText("ui_common_delete");
                    case StringId.TextEditMenuSelectAll:
                        return LanguageTranslate.GetText("ui_common_select_all");
                    case StringId.TextEditMenuUndo:
                        return LanguageTranslate.GetText("ui_common_back");
                    case StringId.DateEditToday:
                        return LanguageTranslate.GetText("ui_common_today");
                    case StringId.DateEditClear:
                        return LanguageTranslate.GetText("ui_common_clear");
                    // These general OK and Cancel labels use different keys from the message box
                    // OK and Cancel cases further down ("ui_common_ok_o" against "ui_common_ok",
                    // and a report key against "ui_common_quit"), so the same button can read
                    // differently in the two places.
                    case StringId.OK:
                        return LanguageTranslate.GetText("ui_common_ok_o");
                    case StringId.Cancel:
                        return LanguageTranslate.GetText("ui_enum_report_sell_type_cancel");
                    case StringId.FilterShowAll:
                        return LanguageTranslate.GetText("ui_common_select_all");
                    case StringId.TabHeaderButtonClose:
                        return LanguageTranslate.GetText("ui_common_close");
                    case StringId.TabHeaderButtonPrev:
                        return LanguageTranslate.GetText("ui_presetkey_up");
                    case StringId.TabHeaderButtonNext:
                        return LanguageTranslate.GetText("ui_presetkey_next");
                    case StringId.ColorTabCustom:
                        return LanguageTranslate.GetText("ui_common_custom");
                    case StringId.ColorTabSystem:
                        return LanguageTranslate.GetText("ui_common_system");
                    case StringId.UnknownPictureFormat:
                        return LanguageTranslate.GetText("ui_common_unknown_pic_format");
                    case StringId.DataEmpty:
                        return LanguageTranslate.GetText("ui_common_no_pic");
                    case StringId.ColorTabWeb:
                        return LanguageTranslate.GetText("ui_common_web_page");
                    case StringId.CheckUnchecked:
                        return LanguageTranslate.GetText("ui_common_not_selected");
                    case StringId.CheckIndeterminate:
                        return LanguageTranslate.GetText("ui_common_uncertain");
                    case StringId.CheckChecked:
                        return LanguageTranslate.GetText("ui_common_selected");

                    // Error caption and calculator error text both come from translation keys,
                    // unlike the calculator button labels that follow.
                    case StringId.CaptionError:
                        return LanguageTranslate.GetText("ui_common_title_error");
                    case StringId.CalcError:
                        return LanguageTranslate.GetText("ui_common_calc_error");
                    // Each calculator button case returns the library's own text, exactly as the
                    // default branch would, so the calculator keys keep their built-in labels.
                    case StringId.CalcButtonBack:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonC:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonCE:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonMC:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonMR:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonMS:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonMx:
                        return base.GetLocalizedString(id);
                    case StringId.CalcButtonSqrt:
                        return base.GetLocalizedString(id);
                    // Messages, titles and filters of the picture editor's open and save file
                    // dialogs. The filter entries act as file-dialog filters, so their
                    // translations must keep the description and pattern pairs the dialog parses.
                    case StringId.PictureEditOpenFileError:
                        return LanguageTranslate.GetText("ui_common_error_image_formats");
                    case StringId.PictureEditOpenFileErrorCaption:
                        return LanguageTranslate.GetText("ui_common_open_error");
                    case StringId.PictureEditOpenFileFilter:
                        return LanguageTranslate.GetText("ui_common_pic_type_all");
                    case StringId.PictureEditOpenFileTitle:
                        return LanguageTranslate.GetText("ui_common_open");
                    case StringId.PictureEditSaveFileFilter:
                        return LanguageTranslate.GetText("ui_common_pic_type");
                    case StringId.PictureEditSaveFileTitle:
                        return LanguageTranslate.GetText("ui_folder_merge_save_as");
                    // Button captions of XtraMessageBox. These are separate from the general OK
                    // and Cancel entries above.
                    case StringId.XtraMessageBoxAbortButtonText:
                        return LanguageTranslate.GetText("ui_common_interrupt");
                    case StringId.XtraMessageBoxCancelButtonText:
                        return LanguageTranslate.GetText("ui_common_quit");
                    case StringId.XtraMessageBoxIgnoreButtonText:
                        return LanguageTranslate.GetText("ui_common_ignore_i");
                    case StringId.XtraMessageBoxNoButtonText:
                        return LanguageTranslate.GetText("ui_common_no");
                    case StringId.XtraMessageBoxOkButtonText:
                        return LanguageTranslate.GetText("ui_common_ok");
                    case StringId.XtraMessageBoxRetryButtonText:
                        return LanguageTranslate.GetText("ui_common_retry_r");
                    case StringId.XtraMessageBoxYesButtonText:
                        return LanguageTranslate.GetText("ui_common_yes");
                    case StringId.ImagePopupEmpty:
                        return LanguageTranslate.GetText("ui_common_empty_format");
                    case StringId.ImagePopupPicture:
                        return LanguageTranslate.GetText("ui_common_pic");
                    case StringId.InvalidValueText:
                        return LanguageTranslate.GetText("ui_common_invalid_value");
                    case StringId.LookUpEditValueIsNull:
                        return LanguageTranslate.GetText("ui_common_no_data");
                    case StringId.LookUpInvalidEditValueType:
                        return LanguageTranslate.GetText("ui_common_invalid_data_type");
                    case StringId.MaskBoxValidateError:
                        return LanguageTranslate.GetText("message_confirm_common_not_complete");
                    // Tooltip hints for the data navigator's buttons. Next page and previous page
                    // reuse the tab header scroll keys, and remove reuses the delete key.
                    case StringId.NavigatorAppendButtonHint:
                        return LanguageTranslate.GetText("ui_common_append");
                    case StringId.NavigatorCancelEditButtonHint:
                        return LanguageTranslate.GetText("ui_common_cancel_editing");
                    case StringId.NavigatorEditButtonHint:
                        return LanguageTranslate.GetText("ui_common_edit");
                    case StringId.NavigatorEndEditButtonHint:
                        return LanguageTranslate.GetText("ui_common_end_editing");
                    case StringId.NavigatorFirstButtonHint:
                        return LanguageTranslate.GetText("ui_common_article_1");
                    case StringId.NavigatorLastButtonHint:
                        return LanguageTranslate.GetText("ui_enum_task_last_one");
                    case StringId.NavigatorNextButtonHint:
                        return LanguageTranslate.GetText("ui_common_the_next");
                    case StringId.NavigatorNextPageButtonHint:
                        return LanguageTranslate.GetText("ui_presetkey_next");
                    case StringId.NavigatorPreviousButtonHint:
                        return LanguageTranslate.GetText("ui_common_previous");
                    case StringId.NavigatorPreviousPageButtonHint:
                        return LanguageTranslate.GetText("ui_presetkey_up");
                    case StringId.NavigatorRemoveButtonHint:
                        return LanguageTranslate.GetText("ui_common_delete");
                    // This entry is a format pattern rather than a plain caption, so its
                    // translation must keep the placeholders the navigator substitutes.
                    case StringId.NavigatorTextStringFormat:
                        return LanguageTranslate.GetText("ui_common_record");
                    // None returns an empty string directly, without calling the translator.
                    case StringId.None:
                        return "";
                    case StringId.NotValidArrayLength:
                        return LanguageTranslate.GetText("message_error_common_invalid_array");

                    // Any id not listed keeps the library's built-in text.
                    default:
                        return base.GetLocalizedString(id);
                }


            }
        } 

        /// <summary>
        /// Tree-list localizer for column menus, footer summaries and print designer text. It only
        /// takes effect once assigned as the active TreeListLocalizer, which the ChineseLanguage
        /// constructor does not do.
        /// </summary>
        public class MyTreeListLocalizer : TreeListLocalizer
        {
            /// <summary>
            /// Same mapping pattern as the editor localizer: a listed id returns its translated
            /// key, and every other id falls through to the base class.
            /// </summary>
            public override string GetLocalizedString(TreeListStringId id)
            {
                switch (id)
                {
                    case TreeListStringId.MenuColumnSortAscending: return LanguageTranslate.GetText("ui_common_ascending");
                    case TreeListStringId.MenuColumnSortDescending: return LanguageTranslate.GetText("ui_common_descending");
                    case TreeListStringId.MenuColumnBestFit: return LanguageTranslate.GetText("ui_common_adaptive_width");
                    case TreeListStringId.MenuColumnBestFitAllColumns: return LanguageTranslate.GetText("ui_common_adaptive_all_widths");
                    case TreeListStringId.MenuColumnColumnCustomization: return LanguageTranslate.GetText("ui_common_show_hidden");
                    case TreeListStringId.ColumnCustomizationText: return LanguageTranslate.GetText("ui_common_hide_brow_list");
                    case TreeListStringId.ColumnNamePrefix: return LanguageTranslate.GetText("ui_common_col_header");
                    // The text shown for an invalid node exception is taken from a
                    // confirmation-message key.
                    case TreeListStringId.InvalidNodeExceptionText: return LanguageTranslate.GetText("message_confirm_common_to_modify");

                    // Captions of the footer summary menu. The entries ending in Format are
                    // patterns that the footer fills with the computed value, so their
                    // translations must keep that placeholder.
                    case TreeListStringId.MenuFooterAllNodes: return LanguageTranslate.GetText("ui_common_all_nodes");
                    case TreeListStringId.MenuFooterAverage: return LanguageTranslate.GetText("ui_common_average");
                    case TreeListStringId.MenuFooterAverageFormat: return LanguageTranslate.GetText("ui_common_average_format");
                    case TreeListStringId.MenuFooterCount: return LanguageTranslate.GetText("ui_common_count");
                    // The count pattern is the literal "{0}" rather than a translation, so a count
                    // footer shows the bare number; for 12 nodes the footer reads "12".
                    case TreeListStringId.MenuFooterCountFormat: return "{0}";
                    case TreeListStringId.MenuFooterMax: return LanguageTranslate.GetText("ui_common_maximum");
                    case TreeListStringId.MenuFooterMaxFormat: return LanguageTranslate.GetText("ui_common_maximum_format");
                    case TreeListStringId.MenuFooterMin: return LanguageTranslate.GetText("ui_common_min");
                    case TreeListStringId.MenuFooterMinFormat: return LanguageTranslate.GetText("ui_common_min_format");
                    case TreeListStringId.MenuFooterNone: return LanguageTranslate.GetText("ui_fun_none");
                    case TreeListStringId.MenuFooterSum: return LanguageTranslate.GetText("ui_common_total");
                    case TreeListStringId.MenuFooterSumFormat: return LanguageTranslate.GetText("ui_common_total_format");

                    case TreeListStringId.MultiSelectMethodNotSupported: return LanguageTranslate.GetText("message_error_common_options_behavior");

                    // Title and description of the print designer. The description is read from an
                    // error-message key.
                    case TreeListStringId.PrintDesignerDescription: return LanguageTranslate.GetText("message_error_common_printing_options");
                    case TreeListStringId.PrintDesignerHeader: return LanguageTranslate.GetText("ui_common_printing_options");
                    default: return base.GetLocalizedString(id);
                }
            }
        }

        /// <summary>
        /// Nav-bar localizer covering four navigation pane strings. Like the tree-list localizer,
        /// it changes nothing until made the active NavBarLocalizer.
        /// </summary>
        public class MyNavBarLocalizer : NavBarLocalizer
        {
            /// <summary>
            /// Chevron hint and the pane menu's add/remove, fewer and more buttons map to
            /// translation keys; every other nav-bar id keeps the library text.
            /// </summary>
            public override string GetLocalizedString(NavBarStringId id)
            {
                switch (id)
                {
                    case NavBarStringId.NavPaneMenuAddRemoveButtons:
                        return LanguageTranslate.GetText("ui_common_add_remove_menu");
                    case NavBarStringId.NavPaneMenuShowFewerButtons:
                        return LanguageTranslate.GetText("ui_common_reduce_menu");
                    case NavBarStringId.NavPaneMenuShowMoreButtons:
                        return LanguageTranslate.GetText("ui_common_increase_menu");
                    case NavBarStringId.NavPaneChevronHint:
                        return LanguageTranslate.GetText("ui_common_settings_button");
                    default:
                        return base.GetLocalizedString(id);
                }
            }
        }

        /// <summary>
        /// Localizer for XtraBars toolbar and menu strings, such as the reset prompt, toolbar
        /// naming dialogs and menu animation choices. It only takes effect once it is the active
        /// BarLocalizer.
        /// </summary>
        public class DxperienceXtraBarsLocalizationCHS : BarLocalizer
        {
            public override string GetLocalizedString(BarString id)
            {
                switch (id)
                {
                    // None yields an empty string without a lookup, matching the editor localizer.
                    case BarString.None:
                        return "";
                    case BarString.AddOrRemove:
                        return LanguageTranslate.GetText("ui_common_add_delete_buttons");
                    // The reset prompt text comes from a confirmation-message key, while its
                    // caption and button come from the separate keys on the following cases.
                    case BarString.ResetBar:
                        return LanguageTranslate.GetText("message_confirm_common_is_reset_toolbars");
                    case BarString.ResetBarCaption:
                        return LanguageTranslate.GetText("common_ui_Customs");
                    case BarString.ResetButton:
                        return LanguageTranslate.GetText("ui_common_reset_toolbars");

                    case BarString.CustomizeButton:
                        return LanguageTranslate.GetText("ui_common_custom_format");
                    case BarString.ToolBarMenu:
                        return LanguageTranslate.GetText("ui_common_reset_delete");
                    case BarString.ToolbarNameCaption:
                        return LanguageTranslate.GetText("ui_common_toolbar_name");
                    case BarString.NewToolbarCaption:
                        return LanguageTranslate.GetText("ui_common_new_toolbar");
                    // This entry is a pattern for the default names of new toolbars, so its
                    // translation must keep the placeholder the library fills.
                    case BarString.NewToolbarCustomNameFormat:
                        return LanguageTranslate.GetText("ui_common_custom_format_zero");
                    case BarString.RenameToolbarCaption:
                        return LanguageTranslate.GetText("ui_common_rename");
                    case BarString.CustomizeWindowCaption:
                        return LanguageTranslate.GetText("ui_common_custom");
                    // Names of the menu animation options, one case per animation style, each from
                    // its own key.
                    case BarString.MenuAnimationSystem:
                        return LanguageTranslate.GetText("ui_common_system_default");
                    case BarString.MenuAnimationNone:
                        return LanguageTranslate.GetText("ui_common_empty");
                    case BarString.MenuAnimationSlide:
                        return LanguageTranslate.GetText("ui_common_scroll");
                    case BarString.MenuAnimationFade:
                        return LanguageTranslate.GetText("ui_common_weaken");
                    case BarString.MenuAnimationUnfold:
                        return LanguageTranslate.GetText("ui_common_unfold");
                    case BarString.MenuAnimationRandom:
                        return LanguageTranslate.GetText("ui_common_random");
                    default:
                        return base.GetLocalizedString(id);
                }
            }
        } 

        /// <summary>
        /// Subclass of the XtraBars customization dialog. Its InitializeComponent overwrites the
        /// captions of inherited buttons, tab pages, check boxes and labels with translated text,
        /// sets the options tab size to 354 by 246 and gives the command list the system window
        /// background. Layout and initialization of those controls are suspended before the
        /// assignments and resumed after them, in matching order, so they re-layout once instead of
        /// after every change.
        /// </summary>
        public class MyXtraBarsCustomizationLocalization : DevExpress.XtraBars.Customization.CustomizationControl
        {
            /// <summary>
            /// Container for designer components. This class never assigns it, so it stays null
            /// unless set from outside, and Dispose then passes straight through to the base.
            /// </summary>
            private System.ComponentModel.Container components = null;
            /// <summary>
            /// The translated captions exist only on instances of this class; the base dialog built
            /// without it keeps the library's captions.
            /// </summary>
            public MyXtraBarsCustomizationLocalization()
            {
                //
                // Required for Windows Form Designer support
                //
                this.InitializeComponent();

            }

            /// <summary>
            /// Disposes the optional components container and then always lets the base control
            /// release its own resources.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The null check lets Dispose run when no container was ever created, and skipping
                // it when disposing is false keeps managed objects untouched during finalization.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                // Called whether or not the container existed, so the base class's own controls
                // are always released.
                base.Dispose(disposing);
            }

            #region Component Designer generated code
            /// <summary>
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.tpOptions.SuspendLayout();
                this.tpCommands.SuspendLayout();
                this.tpToolbars.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.toolBarsList)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lbCommands)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lbCategories)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptionsShowFullMenus.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_showFullMenusAfterDelay.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_showTips.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_ShowShortcutInTips.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
                this.tabControl.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.tbNBDlgName.Properties)).BeginInit();
                this.pnlNBDlg.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_largeIcons.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_MenuAnimation.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // btClose
                // 
                this.btClose.Text = LanguageTranslate.GetText("ui_common_close");
                // 
                // btResetBar
                // 
                this.btResetBar.Text = LanguageTranslate.GetText("ui_common_reset_format");
                // 
                // btRenameBar
                // 
                this.btRenameBar.Text = LanguageTranslate.GetText("ui_common_rename_format");
                // 
                // btNewBar
                // 
                this.btNewBar.Text = LanguageTranslate.GetText("ui_common_new_format");
                // 
                // btDeleteBar
                // 
                this.btDeleteBar.Text = LanguageTranslate.GetText("ui_common_delete_format");
                // 
                // btOptions_Reset
                // 
                this.btOptions_Reset.Text = LanguageTranslate.GetText("ui_common_reset_usage");
                // 
                // btNBDlgCancel
                // 
                this.btNBDlgCancel.Text = LanguageTranslate.GetText("ui_enum_report_sell_type_cancel");
                // 
                // btNBDlgOk
                // 
                this.btNBDlgOk.Text = LanguageTranslate.GetText("ui_common_ok");
                // 
                // tpOptions
                // 
                this.tpOptions.Size = new System.Drawing.Size(354, 246);
                this.tpOptions.Text = LanguageTranslate.GetText("ui_common_options_format");
                // 
                // tpCommands
                // 
                this.tpCommands.Text = LanguageTranslate.GetText("ui_common_command_format");
                // 
                // tpToolbars
                // 
                this.tpToolbars.Text = LanguageTranslate.GetText("ui_common_toolbar_format");
                // 
                // cbOptionsShowFullMenus
                // 
                this.cbOptionsShowFullMenus.Properties.Caption = LanguageTranslate.GetText("ui_common_show_full_menu");
                // 
                // cbOptions_showFullMenusAfterDelay
                // 
                this.cbOptions_showFullMenusAfterDelay.Properties.Caption = LanguageTranslate.GetText("ui_common_show_full_menu_after");
                // 
                // cbOptions_largeIcons
                // 
                this.cbOptions_largeIcons.Properties.Caption =LanguageTranslate.GetText("ui_common_large_icon_format"); 
                // 
                // cbOptions_showTips
                // 
                this.cbOptions_showTips.Properties.Caption = LanguageTranslate.GetText("ui_common_display_toolbar");
                // 
                // cbOptions_ShowShortcutInTips
                // 
                this.cbOptions_ShowShortcutInTips.Properties.Caption = LanguageTranslate.GetText("ui_common_display_shortcut");
                // 
                // lbDescCaption
                // 
                this.lbDescCaption.Text = LanguageTranslate.GetText("ui_common_detailed_description");
                // 
                // lbOptions_Other
                // 
                this.lbOptions_Other.Text = LanguageTranslate.GetText("ui_common_other");
                // 
                // lbOptions_PCaption
                // 
                this.lbOptions_PCaption.Text = LanguageTranslate.GetText("ui_common_personalized");
                // 
                // lbCategoriesCaption
                // 
                this.lbCategoriesCaption.Text = LanguageTranslate.GetText("ui_common_category");
                // 
                // lbCommandsCaption
                // 
                this.lbCommandsCaption.Text = LanguageTranslate.GetText("ui_common_command");
                // 
                // lbToolbarCaption
                // 
                this.lbToolbarCaption.Text = LanguageTranslate.GetText("ui_common_toolbar");
                // 
                // lbOptions_MenuAnimation
                // 
                this.lbOptions_MenuAnimation.Text = LanguageTranslate.GetText("ui_common_menu_animation");
                // 
                // lbNBDlgCaption
                // 
                this.lbNBDlgCaption.Text = LanguageTranslate.GetText("ui_common_toolbar_name_colon");
                // 
                // lbCommands
                // 
                this.lbCommands.Appearance.BackColor = System.Drawing.SystemColors.Window;
                this.lbCommands.Appearance.Options.UseBackColor = true;
                // 
                // MyXtraBarsCustomizationLocalization
                // 
                this.Name = "MyXtraBarsCustomizationLocalization";
                this.tpOptions.ResumeLayout(false);
                this.tpCommands.ResumeLayout(false);
                this.tpToolbars.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.toolBarsList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lbCommands)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lbCategories)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptionsShowFullMenus.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_showFullMenusAfterDelay.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_showTips.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_ShowShortcutInTips.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
                this.tabControl.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.tbNBDlgName.Properties)).EndInit();
                this.pnlNBDlg.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_largeIcons.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbOptions_MenuAnimation.Properties)).EndInit();
                this.ResumeLayout(false);

            }
            #endregion
        } 



    }
}
