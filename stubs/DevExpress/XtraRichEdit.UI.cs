// Stand-in for the command bars, bar items and bar controller of the DevExpress rich-text editor
// (DevExpress.XtraRichEdit.UI), built on the Windows Forms bar stand-in; not DevExpress code. The
// word-processor engine is not rebuilt: the command items are plain bar items, and the bar
// controller runs only undo, redo, cut, copy, paste, bold, italic and underline on the editor.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.UI
{
    /// <summary>
    /// Gives each editor bar a Control property that nothing here reads, and gives each command
    /// item only a fixed English caption set in its constructor. In DevExpress, items take their
    /// caption and image from the command they run, while these carry no image. Clicks reach the
    /// controller because its item collection adds the controller's handler to every item put in
    /// and removes it from every item taken out or replaced.
    /// </summary>
    public class ControlCommandBarBase : Bar
    {
        public RichEditControl Control { get; set; }
    }

    public class CommonBar : ControlCommandBarBase { }
    public class FontBar : ControlCommandBarBase { }
    public class ParagraphBar : ControlCommandBarBase { }
    public class EditingBar : ControlCommandBarBase { }
    public class TablesBar : ControlCommandBarBase { }
    public class SymbolsBar : ControlCommandBarBase { }
    public class ShowBar : ControlCommandBarBase { }
    public class ZoomBar : ControlCommandBarBase { }
    public class DocumentViewsBar : ControlCommandBarBase { }

    public class SetParagraphHeadingLevelItem : BarButtonItem
    {
        int outlineLevel;
        public SetParagraphHeadingLevelItem() { OutlineLevel = 0; }

        // Level 0 is body text, levels 1 to 9 the headings.
        public int OutlineLevel
        {
            get => outlineLevel;
            // Only the caption follows the level, so level 3 gives "Heading 3"; in DevExpress this
            // item also sets the outline level of the selected paragraphs.
            set { outlineLevel = value; Caption = value == 0 ? "Body Text" : "Heading " + value; }
        }
    }

    public class GalleryChangeTableStyleItemBase : RibbonGalleryBarItem
    {
        /// <summary>
        /// These properties are only stored, and nothing fills the gallery, unlike DevExpress,
        /// which lists the document's table styles in it.
        /// </summary>
        public GalleryItem CurrentItem { get; set; }
        public BarItemLink DeleteItemLink { get; set; }
        public BarItemLink ModifyItemLink { get; set; }
        public BarItemLink NewItemLink { get; set; }
        public GalleryDropDown PopupGallery { get; set; }
    }

    public class GalleryChangeTableStyleItem : GalleryChangeTableStyleItemBase
    {
        public GalleryChangeTableStyleItem() { Caption = "Table Styles"; }
        public TableStyle CurrentItemStyle { get; set; }
        public TableStyle CurrentStyle { get; set; }
    }

    public class RichEditBarItemCollection : Collection<BarItem>
    {
        readonly RichEditBarController owner;
        internal RichEditBarItemCollection(RichEditBarController owner) { this.owner = owner; }

        public void AddRange(BarItem[] items) { foreach (var item in items) Add(item); }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.ItemClick += owner.OnItemClick;
        }

        protected override void SetItem(int index, BarItem item)
        {
            this[index].ItemClick -= owner.OnItemClick;
            base.SetItem(index, item);
            item.ItemClick += owner.OnItemClick;
        }

        protected override void RemoveItem(int index)
        {
            this[index].ItemClick -= owner.OnItemClick;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this) item.ItemClick -= owner.OnItemClick;
            base.ClearItems();
        }
    }

    // Ties the bar items to the editor. Undo, redo, the clipboard items and the bold, italic and
    // underline toggles act on the editor; every other item stays a plain item.
    public class RichEditBarController : Component
    {
        public RichEditBarController() { BarItems = new RichEditBarItemCollection(this); }
        public RichEditBarController(IContainer container) : this() { container?.Add(this); }

        public RichEditControl Control { get; set; }
        public RichEditBarItemCollection BarItems { get; }

        internal void OnItemClick(object sender, ItemClickEventArgs e)
        {
            RichEditControl editor = Control;
            if (editor == null) return;
            switch (e.Item)
            {
                case UndoItem _: editor.Undo(); break;
                case RedoItem _: editor.Redo(); break;
                case CutItem _: editor.Cut(); break;
                case CopyItem _: editor.Copy(); break;
                case PasteItem _: editor.Paste(); break;
                case ToggleFontBoldItem item: ToggleFontStyle(editor, item, FontStyle.Bold); break;
                case ToggleFontItalicItem item: ToggleFontStyle(editor, item, FontStyle.Italic); break;
                case ToggleFontUnderlineItem item: ToggleFontStyle(editor, item, FontStyle.Underline); break;
            }
        }

        static void ToggleFontStyle(RichEditControl editor, BarCheckItem item, FontStyle style)
        {
            // Where SelectionFont gives null, the control's own font is the base, so the whole
            // selection takes that one face and size with the style flipped. DevExpress toggles
            // only the style and keeps each run's own font.
            Font font = editor.SelectionFont ?? editor.Font;
            FontStyle newStyle = font.Style ^ style;
            editor.SelectionFont = new Font(font, newStyle);
            // The check mark is set only here, from the style just applied, so it does not follow
            // the selection as the caret moves, unlike DevExpress items, which update their
            // checked state from the selection.
            item.Checked = (newStyle & style) != 0;
        }
    }

    public class UndoItem : BarButtonItem { public UndoItem() { Caption = "Undo"; } }
    public class RedoItem : BarButtonItem { public RedoItem() { Caption = "Redo"; } }
    public class FileOpenItem : BarButtonItem { public FileOpenItem() { Caption = "File Open"; } }
    public class PrintPreviewItem : BarButtonItem { public PrintPreviewItem() { Caption = "Print Preview"; } }
    public class PasteItem : BarButtonItem { public PasteItem() { Caption = "Paste"; } }
    public class CutItem : BarButtonItem { public CutItem() { Caption = "Cut"; } }
    public class CopyItem : BarButtonItem { public CopyItem() { Caption = "Copy"; } }
    public class PasteSpecialItem : BarButtonItem { public PasteSpecialItem() { Caption = "Paste Special"; } }
    public class ChangeFontNameItem : BarEditItem { public ChangeFontNameItem() { Caption = "Change Font Name"; } }
    public class ChangeFontSizeItem : BarEditItem { public ChangeFontSizeItem() { Caption = "Change Font Size"; } }
    public class FontSizeIncreaseItem : BarButtonItem { public FontSizeIncreaseItem() { Caption = "Font Size Increase"; } }
    public class FontSizeDecreaseItem : BarButtonItem { public FontSizeDecreaseItem() { Caption = "Font Size Decrease"; } }
    public class ToggleFontBoldItem : BarCheckItem { public ToggleFontBoldItem() { Caption = "Font Bold"; } }
    public class ToggleFontItalicItem : BarCheckItem { public ToggleFontItalicItem() { Caption = "Font Italic"; } }
    public class ToggleFontUnderlineItem : BarCheckItem { public ToggleFontUnderlineItem() { Caption = "Font Underline"; } }
    public class ToggleFontDoubleUnderlineItem : BarCheckItem { public ToggleFontDoubleUnderlineItem() { Caption = "Font Double Underline"; } }
    public class ToggleFontStrikeoutItem : BarCheckItem { public ToggleFontStrikeoutItem() { Caption = "Font Strikeout"; } }
    public class ToggleFontDoubleStrikeoutItem : BarCheckItem { public ToggleFontDoubleStrikeoutItem() { Caption = "Font Double Strikeout"; } }
    public class ToggleFontSuperscriptItem : BarCheckItem { public ToggleFontSuperscriptItem() { Caption = "Font Superscript"; } }
    public class ToggleFontSubscriptItem : BarCheckItem { public ToggleFontSubscriptItem() { Caption = "Font Subscript"; } }
    public class ChangeFontColorItem : BarButtonItem { public ChangeFontColorItem() { Caption = "Change Font Color"; } }
    public class ChangeFontBackColorItem : BarButtonItem { public ChangeFontBackColorItem() { Caption = "Change Font Back Color"; } }
    public class ChangeTextCaseItem : BarSubItem { public ChangeTextCaseItem() { Caption = "Change Text Case"; } }
    public class MakeTextUpperCaseItem : BarButtonItem { public MakeTextUpperCaseItem() { Caption = "Make Text Upper Case"; } }
    public class MakeTextLowerCaseItem : BarButtonItem { public MakeTextLowerCaseItem() { Caption = "Make Text Lower Case"; } }
    public class CapitalizeEachWordCaseItem : BarButtonItem { public CapitalizeEachWordCaseItem() { Caption = "Capitalize Each Word Case"; } }
    public class ToggleTextCaseItem : BarCheckItem { public ToggleTextCaseItem() { Caption = "Text Case"; } }
    public class ClearFormattingItem : BarButtonItem { public ClearFormattingItem() { Caption = "Clear Formatting"; } }
    public class ShowFontFormItem : BarButtonItem { public ShowFontFormItem() { Caption = "Show Font Form"; } }
    public class ToggleBulletedListItem : BarCheckItem { public ToggleBulletedListItem() { Caption = "Bulleted List"; } }
    public class ToggleNumberingListItem : BarCheckItem { public ToggleNumberingListItem() { Caption = "Numbering List"; } }
    public class ToggleMultiLevelListItem : BarCheckItem { public ToggleMultiLevelListItem() { Caption = "Multi Level List"; } }
    public class DecreaseIndentItem : BarButtonItem { public DecreaseIndentItem() { Caption = "Decrease Indent"; } }
    public class IncreaseIndentItem : BarButtonItem { public IncreaseIndentItem() { Caption = "Increase Indent"; } }
    public class ToggleParagraphAlignmentLeftItem : BarCheckItem { public ToggleParagraphAlignmentLeftItem() { Caption = "Paragraph Alignment Left"; } }
    public class ToggleParagraphAlignmentCenterItem : BarCheckItem { public ToggleParagraphAlignmentCenterItem() { Caption = "Paragraph Alignment Center"; } }
    public class ToggleParagraphAlignmentRightItem : BarCheckItem { public ToggleParagraphAlignmentRightItem() { Caption = "Paragraph Alignment Right"; } }
    public class ToggleParagraphAlignmentJustifyItem : BarCheckItem { public ToggleParagraphAlignmentJustifyItem() { Caption = "Paragraph Alignment Justify"; } }
    public class ToggleShowWhitespaceItem : BarCheckItem { public ToggleShowWhitespaceItem() { Caption = "Show Whitespace"; } }
    public class ChangeParagraphLineSpacingItem : BarSubItem { public ChangeParagraphLineSpacingItem() { Caption = "Change Paragraph Line Spacing"; } }
    public class SetSingleParagraphSpacingItem : BarButtonItem { public SetSingleParagraphSpacingItem() { Caption = "Set Single Paragraph Spacing"; } }
    public class SetSesquialteralParagraphSpacingItem : BarButtonItem { public SetSesquialteralParagraphSpacingItem() { Caption = "Set Sesquialteral Paragraph Spacing"; } }
    public class SetDoubleParagraphSpacingItem : BarButtonItem { public SetDoubleParagraphSpacingItem() { Caption = "Set Double Paragraph Spacing"; } }
    public class ShowLineSpacingFormItem : BarButtonItem { public ShowLineSpacingFormItem() { Caption = "Show Line Spacing Form"; } }
    public class AddSpacingBeforeParagraphItem : BarButtonItem { public AddSpacingBeforeParagraphItem() { Caption = "Add Spacing Before Paragraph"; } }
    public class RemoveSpacingBeforeParagraphItem : BarButtonItem { public RemoveSpacingBeforeParagraphItem() { Caption = "Remove Spacing Before Paragraph"; } }
    public class AddSpacingAfterParagraphItem : BarButtonItem { public AddSpacingAfterParagraphItem() { Caption = "Add Spacing After Paragraph"; } }
    public class RemoveSpacingAfterParagraphItem : BarButtonItem { public RemoveSpacingAfterParagraphItem() { Caption = "Remove Spacing After Paragraph"; } }
    public class ChangeParagraphBackColorItem : BarButtonItem { public ChangeParagraphBackColorItem() { Caption = "Change Paragraph Back Color"; } }
    public class ShowParagraphFormItem : BarButtonItem { public ShowParagraphFormItem() { Caption = "Show Paragraph Form"; } }
    public class ChangeStyleItem : BarEditItem { public ChangeStyleItem() { Caption = "Change Style"; } }
    public class ShowEditStyleFormItem : BarButtonItem { public ShowEditStyleFormItem() { Caption = "Show Edit Style Form"; } }
    public class FindItem : BarButtonItem { public FindItem() { Caption = "Find"; } }
    public class ReplaceItem : BarButtonItem { public ReplaceItem() { Caption = "Replace"; } }
    public class InsertPageBreakItem2 : BarButtonItem { public InsertPageBreakItem2() { Caption = "Insert Page Break"; } }
    public class InsertTableItem : BarButtonItem { public InsertTableItem() { Caption = "Insert Table"; } }
    public class InsertBookmarkItem : BarButtonItem { public InsertBookmarkItem() { Caption = "Insert Bookmark"; } }
    public class InsertHyperlinkItem : BarButtonItem { public InsertHyperlinkItem() { Caption = "Insert Hyperlink"; } }
    public class EditPageHeaderItem : BarButtonItem { public EditPageHeaderItem() { Caption = "Edit Page Header"; } }
    public class EditPageFooterItem : BarButtonItem { public EditPageFooterItem() { Caption = "Edit Page Footer"; } }
    public class InsertPageNumberItem : BarButtonItem { public InsertPageNumberItem() { Caption = "Insert Page Number"; } }
    public class InsertPageCountItem : BarButtonItem { public InsertPageCountItem() { Caption = "Insert Page Count"; } }
    public class InsertTextBoxItem : BarButtonItem { public InsertTextBoxItem() { Caption = "Insert Text Box"; } }
    public class InsertSymbolItem : BarButtonItem { public InsertSymbolItem() { Caption = "Insert Symbol"; } }
    public class ChangeSectionPageMarginsItem : BarSubItem { public ChangeSectionPageMarginsItem() { Caption = "Change Section Page Margins"; } }
    public class SetNormalSectionPageMarginsItem : BarButtonItem { public SetNormalSectionPageMarginsItem() { Caption = "Set Normal Section Page Margins"; } }
    public class SetNarrowSectionPageMarginsItem : BarButtonItem { public SetNarrowSectionPageMarginsItem() { Caption = "Set Narrow Section Page Margins"; } }
    public class SetModerateSectionPageMarginsItem : BarButtonItem { public SetModerateSectionPageMarginsItem() { Caption = "Set Moderate Section Page Margins"; } }
    public class SetWideSectionPageMarginsItem : BarButtonItem { public SetWideSectionPageMarginsItem() { Caption = "Set Wide Section Page Margins"; } }
    public class ShowPageMarginsSetupFormItem : BarButtonItem { public ShowPageMarginsSetupFormItem() { Caption = "Show Page Margins Setup Form"; } }
    public class ChangeSectionPageOrientationItem : BarButtonItem { public ChangeSectionPageOrientationItem() { Caption = "Change Section Page Orientation"; } }
    public class SetPortraitPageOrientationItem : BarButtonItem { public SetPortraitPageOrientationItem() { Caption = "Set Portrait Page Orientation"; } }
    public class SetLandscapePageOrientationItem : BarButtonItem { public SetLandscapePageOrientationItem() { Caption = "Set Landscape Page Orientation"; } }
    public class ChangeSectionPaperKindItem : BarButtonItem { public ChangeSectionPaperKindItem() { Caption = "Change Section Paper Kind"; } }
    public class ChangeSectionColumnsItem : BarButtonItem { public ChangeSectionColumnsItem() { Caption = "Change Section Columns"; } }
    public class SetSectionOneColumnItem : BarButtonItem { public SetSectionOneColumnItem() { Caption = "Set Section One Column"; } }
    public class SetSectionTwoColumnsItem : BarButtonItem { public SetSectionTwoColumnsItem() { Caption = "Set Section Two Columns"; } }
    public class SetSectionThreeColumnsItem : BarButtonItem { public SetSectionThreeColumnsItem() { Caption = "Set Section Three Columns"; } }
    public class ShowColumnsSetupFormItem : BarButtonItem { public ShowColumnsSetupFormItem() { Caption = "Show Columns Setup Form"; } }
    public class InsertBreakItem : BarSubItem { public InsertBreakItem() { Caption = "Insert Break"; } }
    public class InsertPageBreakItem : BarButtonItem { public InsertPageBreakItem() { Caption = "Insert Page Break"; } }
    public class InsertColumnBreakItem : BarButtonItem { public InsertColumnBreakItem() { Caption = "Insert Column Break"; } }
    public class InsertSectionBreakNextPageItem : BarButtonItem { public InsertSectionBreakNextPageItem() { Caption = "Insert Section Break Next Page"; } }
    public class InsertSectionBreakEvenPageItem : BarButtonItem { public InsertSectionBreakEvenPageItem() { Caption = "Insert Section Break Even Page"; } }
    public class InsertSectionBreakOddPageItem : BarButtonItem { public InsertSectionBreakOddPageItem() { Caption = "Insert Section Break Odd Page"; } }
    public class ChangeSectionLineNumberingItem : BarButtonItem { public ChangeSectionLineNumberingItem() { Caption = "Change Section Line Numbering"; } }
    public class SetSectionLineNumberingNoneItem : BarButtonItem { public SetSectionLineNumberingNoneItem() { Caption = "Set Section Line Numbering None"; } }
    public class SetSectionLineNumberingContinuousItem : BarButtonItem { public SetSectionLineNumberingContinuousItem() { Caption = "Set Section Line Numbering Continuous"; } }
    public class SetSectionLineNumberingRestartNewPageItem : BarButtonItem { public SetSectionLineNumberingRestartNewPageItem() { Caption = "Set Section Line Numbering Restart New Page"; } }
    public class SetSectionLineNumberingRestartNewSectionItem : BarButtonItem { public SetSectionLineNumberingRestartNewSectionItem() { Caption = "Set Section Line Numbering Restart New Section"; } }
    public class ToggleParagraphSuppressLineNumbersItem : BarCheckItem { public ToggleParagraphSuppressLineNumbersItem() { Caption = "Paragraph Suppress Line Numbers"; } }
    public class ShowLineNumberingFormItem : BarButtonItem { public ShowLineNumberingFormItem() { Caption = "Show Line Numbering Form"; } }
    public class ChangePageColorItem : BarButtonItem { public ChangePageColorItem() { Caption = "Change Page Color"; } }
    public class InsertTableOfContentsItem : BarButtonItem { public InsertTableOfContentsItem() { Caption = "Insert Table Of Contents"; } }
    public class UpdateTableOfContentsItem : BarButtonItem { public UpdateTableOfContentsItem() { Caption = "Update Table Of Contents"; } }
    public class AddParagraphsToTableOfContentItem : BarButtonItem { public AddParagraphsToTableOfContentItem() { Caption = "Add Paragraphs To Table Of Content"; } }
    public class InsertCaptionPlaceholderItem : BarButtonItem { public InsertCaptionPlaceholderItem() { Caption = "Insert Caption Placeholder"; } }
    public class InsertFiguresCaptionItems : BarButtonItem { public InsertFiguresCaptionItems() { Caption = "Insert Figures Caption"; } }
    public class InsertTablesCaptionItems : BarButtonItem { public InsertTablesCaptionItems() { Caption = "Insert Tables Caption"; } }
    public class InsertEquationsCaptionItems : BarButtonItem { public InsertEquationsCaptionItems() { Caption = "Insert Equations Caption"; } }
    public class InsertTableOfFiguresPlaceholderItem : BarButtonItem { public InsertTableOfFiguresPlaceholderItem() { Caption = "Insert Table Of Figures Placeholder"; } }
    public class InsertTableOfFiguresItems : BarButtonItem { public InsertTableOfFiguresItems() { Caption = "Insert Table Of Figures"; } }
    public class InsertTableOfTablesItems : BarButtonItem { public InsertTableOfTablesItems() { Caption = "Insert Table Of Tables"; } }
    public class InsertTableOfEquationsItems : BarButtonItem { public InsertTableOfEquationsItems() { Caption = "Insert Table Of Equations"; } }
    public class UpdateTableOfFiguresItem : BarButtonItem { public UpdateTableOfFiguresItem() { Caption = "Update Table Of Figures"; } }
    public class InsertMergeFieldItem : BarButtonItem { public InsertMergeFieldItem() { Caption = "Insert Merge Field"; } }
    public class ShowAllFieldCodesItem : BarButtonItem { public ShowAllFieldCodesItem() { Caption = "Show All Field Codes"; } }
    public class ShowAllFieldResultsItem : BarButtonItem { public ShowAllFieldResultsItem() { Caption = "Show All Field Results"; } }
    public class ToggleViewMergedDataItem : BarCheckItem { public ToggleViewMergedDataItem() { Caption = "View Merged Data"; } }
    public class CheckSpellingItem : BarButtonItem { public CheckSpellingItem() { Caption = "Check Spelling"; } }
    public class ChangeLanguageItem : BarButtonItem { public ChangeLanguageItem() { Caption = "Change Language"; } }
    public class ProtectDocumentItem : BarButtonItem { public ProtectDocumentItem() { Caption = "Protect Document"; } }
    public class ChangeRangeEditingPermissionsItem : BarButtonItem { public ChangeRangeEditingPermissionsItem() { Caption = "Change Range Editing Permissions"; } }
    public class UnprotectDocumentItem : BarButtonItem { public UnprotectDocumentItem() { Caption = "Unprotect Document"; } }
    public class ChangeCommentItem : BarButtonItem { public ChangeCommentItem() { Caption = "Change Comment"; } }
    public class ReviewersItem : BarButtonItem { public ReviewersItem() { Caption = "Reviewers"; } }
    public class ReviewingPaneItem : BarButtonItem { public ReviewingPaneItem() { Caption = "Reviewing Pane"; } }
    public class SwitchToSimpleViewItem : BarCheckItem { public SwitchToSimpleViewItem() { Caption = "Switch To Simple View"; } }
    public class SwitchToDraftViewItem : BarCheckItem { public SwitchToDraftViewItem() { Caption = "Switch To Draft View"; } }
    public class SwitchToPrintLayoutViewItem : BarCheckItem { public SwitchToPrintLayoutViewItem() { Caption = "Switch To Print Layout View"; } }
    public class ToggleShowHorizontalRulerItem : BarCheckItem { public ToggleShowHorizontalRulerItem() { Caption = "Show Horizontal Ruler"; } }
    public class ToggleShowVerticalRulerItem : BarCheckItem { public ToggleShowVerticalRulerItem() { Caption = "Show Vertical Ruler"; } }
    public class ZoomOutItem : BarButtonItem { public ZoomOutItem() { Caption = "Zoom Out"; } }
    public class ZoomInItem : BarButtonItem { public ZoomInItem() { Caption = "Zoom In"; } }
    public class GoToPageHeaderItem : BarButtonItem { public GoToPageHeaderItem() { Caption = "Go To Page Header"; } }
    public class GoToPageFooterItem : BarButtonItem { public GoToPageFooterItem() { Caption = "Go To Page Footer"; } }
    public class GoToNextHeaderFooterItem : BarButtonItem { public GoToNextHeaderFooterItem() { Caption = "Go To Next Header Footer"; } }
    public class GoToPreviousHeaderFooterItem : BarButtonItem { public GoToPreviousHeaderFooterItem() { Caption = "Go To Previous Header Footer"; } }
    public class ToggleLinkToPreviousItem : BarCheckItem { public ToggleLinkToPreviousItem() { Caption = "Link To Previous"; } }
    public class ToggleDifferentFirstPageItem : BarCheckItem { public ToggleDifferentFirstPageItem() { Caption = "Different First Page"; } }
    public class ToggleDifferentOddAndEvenPagesItem : BarCheckItem { public ToggleDifferentOddAndEvenPagesItem() { Caption = "Different Odd And Even Pages"; } }
    public class ClosePageHeaderFooterItem : BarButtonItem { public ClosePageHeaderFooterItem() { Caption = "Close Page Header Footer"; } }
    public class ToggleFirstRowItem : BarCheckItem { public ToggleFirstRowItem() { Caption = "First Row"; } }
    public class ToggleLastRowItem : BarCheckItem { public ToggleLastRowItem() { Caption = "Last Row"; } }
    public class ToggleBandedRowsItem : BarCheckItem { public ToggleBandedRowsItem() { Caption = "Banded Rows"; } }
    public class ToggleFirstColumnItem : BarCheckItem { public ToggleFirstColumnItem() { Caption = "First Column"; } }
    public class ToggleLastColumnItem : BarCheckItem { public ToggleLastColumnItem() { Caption = "Last Column"; } }
    public class ToggleBandedColumnsItem : BarCheckItem { public ToggleBandedColumnsItem() { Caption = "Banded Columns"; } }
    public class ChangeTableBorderLineStyleItem : BarEditItem { public ChangeTableBorderLineStyleItem() { Caption = "Change Table Border Line Style"; } }
    public class ChangeTableBorderLineWeightItem : BarEditItem { public ChangeTableBorderLineWeightItem() { Caption = "Change Table Border Line Weight"; } }
    public class ChangeTableBorderColorItem : BarButtonItem { public ChangeTableBorderColorItem() { Caption = "Change Table Border Color"; } }
    public class ChangeTableBordersItem : BarButtonItem { public ChangeTableBordersItem() { Caption = "Change Table Borders"; } }
    public class ToggleTableCellsBottomBorderItem : BarCheckItem { public ToggleTableCellsBottomBorderItem() { Caption = "Table Cells Bottom Border"; } }
    public class ToggleTableCellsTopBorderItem : BarCheckItem { public ToggleTableCellsTopBorderItem() { Caption = "Table Cells Top Border"; } }
    public class ToggleTableCellsLeftBorderItem : BarCheckItem { public ToggleTableCellsLeftBorderItem() { Caption = "Table Cells Left Border"; } }
    public class ToggleTableCellsRightBorderItem : BarCheckItem { public ToggleTableCellsRightBorderItem() { Caption = "Table Cells Right Border"; } }
    public class ResetTableCellsAllBordersItem : BarButtonItem { public ResetTableCellsAllBordersItem() { Caption = "Reset Table Cells All Borders"; } }
    public class ToggleTableCellsAllBordersItem : BarCheckItem { public ToggleTableCellsAllBordersItem() { Caption = "Table Cells All Borders"; } }
    public class ToggleTableCellsOutsideBorderItem : BarCheckItem { public ToggleTableCellsOutsideBorderItem() { Caption = "Table Cells Outside Border"; } }
    public class ToggleTableCellsInsideBorderItem : BarCheckItem { public ToggleTableCellsInsideBorderItem() { Caption = "Table Cells Inside Border"; } }
    public class ToggleTableCellsInsideHorizontalBorderItem : BarCheckItem { public ToggleTableCellsInsideHorizontalBorderItem() { Caption = "Table Cells Inside Horizontal Border"; } }
    public class ToggleTableCellsInsideVerticalBorderItem : BarCheckItem { public ToggleTableCellsInsideVerticalBorderItem() { Caption = "Table Cells Inside Vertical Border"; } }
    public class ToggleShowTableGridLinesItem : BarCheckItem { public ToggleShowTableGridLinesItem() { Caption = "Show Table Grid Lines"; } }
    public class ChangeTableCellsShadingItem : BarButtonItem { public ChangeTableCellsShadingItem() { Caption = "Change Table Cells Shading"; } }
    public class SelectTableElementsItem : BarSubItem { public SelectTableElementsItem() { Caption = "Select Table Elements"; } }
    public class SelectTableCellItem : BarButtonItem { public SelectTableCellItem() { Caption = "Select Table Cell"; } }
    public class SelectTableColumnItem : BarButtonItem { public SelectTableColumnItem() { Caption = "Select Table Column"; } }
    public class SelectTableRowItem : BarButtonItem { public SelectTableRowItem() { Caption = "Select Table Row"; } }
    public class SelectTableItem : BarButtonItem { public SelectTableItem() { Caption = "Select Table"; } }
    public class ShowTablePropertiesFormItem : BarButtonItem { public ShowTablePropertiesFormItem() { Caption = "Show Table Properties Form"; } }
    public class DeleteTableElementsItem : BarButtonItem { public DeleteTableElementsItem() { Caption = "Delete Table Elements"; } }
    public class ShowDeleteTableCellsFormItem : BarButtonItem { public ShowDeleteTableCellsFormItem() { Caption = "Show Delete Table Cells Form"; } }
    public class DeleteTableColumnsItem : BarButtonItem { public DeleteTableColumnsItem() { Caption = "Delete Table Columns"; } }
    public class DeleteTableRowsItem : BarButtonItem { public DeleteTableRowsItem() { Caption = "Delete Table Rows"; } }
    public class DeleteTableItem : BarButtonItem { public DeleteTableItem() { Caption = "Delete Table"; } }
    public class InsertTableRowAboveItem : BarButtonItem { public InsertTableRowAboveItem() { Caption = "Insert Table Row Above"; } }
    public class InsertTableRowBelowItem : BarButtonItem { public InsertTableRowBelowItem() { Caption = "Insert Table Row Below"; } }
    public class InsertTableColumnToLeftItem : BarButtonItem { public InsertTableColumnToLeftItem() { Caption = "Insert Table Column To Left"; } }
    public class InsertTableColumnToRightItem : BarButtonItem { public InsertTableColumnToRightItem() { Caption = "Insert Table Column To Right"; } }
    public class ShowInsertTableCellsFormItem : BarButtonItem { public ShowInsertTableCellsFormItem() { Caption = "Show Insert Table Cells Form"; } }
    public class ToggleTableAutoFitItem : BarSubItem { public ToggleTableAutoFitItem() { Caption = "Table Auto Fit"; } }
    public class ToggleTableAutoFitContentsItem : BarCheckItem { public ToggleTableAutoFitContentsItem() { Caption = "Table Auto Fit Contents"; } }
    public class ToggleTableAutoFitWindowItem : BarCheckItem { public ToggleTableAutoFitWindowItem() { Caption = "Table Auto Fit Window"; } }
    public class ToggleTableFixedColumnWidthItem : BarCheckItem { public ToggleTableFixedColumnWidthItem() { Caption = "Table Fixed Column Width"; } }
    public class ToggleTableCellsTopLeftAlignmentItem : BarCheckItem { public ToggleTableCellsTopLeftAlignmentItem() { Caption = "Table Cells Top Left Alignment"; } }
    public class ToggleTableCellsMiddleLeftAlignmentItem : BarCheckItem { public ToggleTableCellsMiddleLeftAlignmentItem() { Caption = "Table Cells Middle Left Alignment"; } }
    public class ToggleTableCellsBottomLeftAlignmentItem : BarCheckItem { public ToggleTableCellsBottomLeftAlignmentItem() { Caption = "Table Cells Bottom Left Alignment"; } }
    public class ToggleTableCellsTopCenterAlignmentItem : BarCheckItem { public ToggleTableCellsTopCenterAlignmentItem() { Caption = "Table Cells Top Center Alignment"; } }
    public class ToggleTableCellsMiddleCenterAlignmentItem : BarCheckItem { public ToggleTableCellsMiddleCenterAlignmentItem() { Caption = "Table Cells Middle Center Alignment"; } }
    public class ToggleTableCellsBottomCenterAlignmentItem : BarCheckItem { public ToggleTableCellsBottomCenterAlignmentItem() { Caption = "Table Cells Bottom Center Alignment"; } }
    public class ToggleTableCellsTopRightAlignmentItem : BarCheckItem { public ToggleTableCellsTopRightAlignmentItem() { Caption = "Table Cells Top Right Alignment"; } }
    public class ToggleTableCellsMiddleRightAlignmentItem : BarCheckItem { public ToggleTableCellsMiddleRightAlignmentItem() { Caption = "Table Cells Middle Right Alignment"; } }
    public class ToggleTableCellsBottomRightAlignmentItem : BarCheckItem { public ToggleTableCellsBottomRightAlignmentItem() { Caption = "Table Cells Bottom Right Alignment"; } }
    public class ShowTableOptionsFormItem : BarButtonItem { public ShowTableOptionsFormItem() { Caption = "Show Table Options Form"; } }
    public class ChangeFloatingObjectFillColorItem : BarButtonItem { public ChangeFloatingObjectFillColorItem() { Caption = "Change Floating Object Fill Color"; } }
    public class ChangeFloatingObjectOutlineColorItem : BarButtonItem { public ChangeFloatingObjectOutlineColorItem() { Caption = "Change Floating Object Outline Color"; } }
    public class ChangeFloatingObjectOutlineWeightItem : BarEditItem { public ChangeFloatingObjectOutlineWeightItem() { Caption = "Change Floating Object Outline Weight"; } }
    public class ChangeFloatingObjectTextWrapTypeItem : BarSubItem { public ChangeFloatingObjectTextWrapTypeItem() { Caption = "Change Floating Object Text Wrap Type"; } }
    public class SetFloatingObjectSquareTextWrapTypeItem : BarButtonItem { public SetFloatingObjectSquareTextWrapTypeItem() { Caption = "Set Floating Object Square Text Wrap Type"; } }
    public class SetFloatingObjectTightTextWrapTypeItem : BarButtonItem { public SetFloatingObjectTightTextWrapTypeItem() { Caption = "Set Floating Object Tight Text Wrap Type"; } }
    public class SetFloatingObjectThroughTextWrapTypeItem : BarButtonItem { public SetFloatingObjectThroughTextWrapTypeItem() { Caption = "Set Floating Object Through Text Wrap Type"; } }
    public class SetFloatingObjectTopAndBottomTextWrapTypeItem : BarButtonItem { public SetFloatingObjectTopAndBottomTextWrapTypeItem() { Caption = "Set Floating Object Top And Bottom Text Wrap Type"; } }
    public class SetFloatingObjectBehindTextWrapTypeItem : BarButtonItem { public SetFloatingObjectBehindTextWrapTypeItem() { Caption = "Set Floating Object Behind Text Wrap Type"; } }
    public class SetFloatingObjectInFrontOfTextWrapTypeItem : BarButtonItem { public SetFloatingObjectInFrontOfTextWrapTypeItem() { Caption = "Set Floating Object In Front Of Text Wrap Type"; } }
    public class ChangeFloatingObjectAlignmentItem : BarButtonItem { public ChangeFloatingObjectAlignmentItem() { Caption = "Change Floating Object Alignment"; } }
    public class SetFloatingObjectTopLeftAlignmentItem : BarButtonItem { public SetFloatingObjectTopLeftAlignmentItem() { Caption = "Set Floating Object Top Left Alignment"; } }
    public class SetFloatingObjectTopCenterAlignmentItem : BarButtonItem { public SetFloatingObjectTopCenterAlignmentItem() { Caption = "Set Floating Object Top Center Alignment"; } }
    public class SetFloatingObjectTopRightAlignmentItem : BarButtonItem { public SetFloatingObjectTopRightAlignmentItem() { Caption = "Set Floating Object Top Right Alignment"; } }
    public class SetFloatingObjectMiddleLeftAlignmentItem : BarButtonItem { public SetFloatingObjectMiddleLeftAlignmentItem() { Caption = "Set Floating Object Middle Left Alignment"; } }
    public class SetFloatingObjectMiddleCenterAlignmentItem : BarButtonItem { public SetFloatingObjectMiddleCenterAlignmentItem() { Caption = "Set Floating Object Middle Center Alignment"; } }
    public class SetFloatingObjectMiddleRightAlignmentItem : BarButtonItem { public SetFloatingObjectMiddleRightAlignmentItem() { Caption = "Set Floating Object Middle Right Alignment"; } }
    public class SetFloatingObjectBottomLeftAlignmentItem : BarButtonItem { public SetFloatingObjectBottomLeftAlignmentItem() { Caption = "Set Floating Object Bottom Left Alignment"; } }
    public class SetFloatingObjectBottomCenterAlignmentItem : BarButtonItem { public SetFloatingObjectBottomCenterAlignmentItem() { Caption = "Set Floating Object Bottom Center Alignment"; } }
    public class SetFloatingObjectBottomRightAlignmentItem : BarButtonItem { public SetFloatingObjectBottomRightAlignmentItem() { Caption = "Set Floating Object Bottom Right Alignment"; } }
    public class FloatingObjectBringForwardSubItem : BarSubItem { public FloatingObjectBringForwardSubItem() { Caption = "Floating Object Bring Forward"; } }
    public class FloatingObjectBringForwardItem : BarButtonItem { public FloatingObjectBringForwardItem() { Caption = "Floating Object Bring Forward"; } }
    public class FloatingObjectBringToFrontItem : BarButtonItem { public FloatingObjectBringToFrontItem() { Caption = "Floating Object Bring To Front"; } }
    public class FloatingObjectBringInFrontOfTextItem : BarButtonItem { public FloatingObjectBringInFrontOfTextItem() { Caption = "Floating Object Bring In Front Of Text"; } }
    public class FloatingObjectSendBackwardSubItem : BarSubItem { public FloatingObjectSendBackwardSubItem() { Caption = "Floating Object Send Backward"; } }
    public class FloatingObjectSendBackwardItem : BarButtonItem { public FloatingObjectSendBackwardItem() { Caption = "Floating Object Send Backward"; } }
    public class FloatingObjectSendToBackItem : BarButtonItem { public FloatingObjectSendToBackItem() { Caption = "Floating Object Send To Back"; } }
    public class FloatingObjectSendBehindTextItem : BarButtonItem { public FloatingObjectSendBehindTextItem() { Caption = "Floating Object Send Behind Text"; } }
    public class InsertPictureItem : BarButtonItem { public InsertPictureItem() { Caption = "Insert Picture"; } }
    public class InsertFloatingPictureItem : BarButtonItem { public InsertFloatingPictureItem() { Caption = "Insert Floating Picture"; } }
    public class ShowSplitTableCellsForm : BarButtonItem { public ShowSplitTableCellsForm() { Caption = "Show Split Table Cells Form"; } }
    public class SplitTableItem : BarButtonItem { public SplitTableItem() { Caption = "Split Table"; } }
}
