/*
 * Wraps a DevExpress rich-text editor in a Windows Forms user control, surrounds it with an
 * XtraBars toolbar set, and passes the control's own Text property through to that editor. The bar
 * manager owns the bars and their command items, and the four dock controls give those bars edges
 * of the control to sit on. The bar controller ties every command item to the inner editor, so a
 * click acts on the editor's document and not on this wrapper. The constructor only runs
 * InitializeComponent, and Text then reads and writes the inner editor directly with nothing
 * cached here. Disposal releases the components container first and then lets the base control
 * tear down its children.
 */
using System.Windows.Forms;


namespace MP {
    public partial class RichEditControl : UserControl {
        /// <summary>
        /// Container for non-visual components. It can still be null when nothing was registered,
        /// which is why Dispose checks it before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel that hosts the editor. As a child control it is disposed through the base
        /// control's disposal, not through the components container.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl;
        /// <summary>
        /// The type is fully qualified because inside this class the bare name RichEditControl
        /// means this user control itself, so the short form would make the field an instance of
        /// the wrapper. Text reads and writes this field with no null check, so it has to be
        /// assigned before Text is touched.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditor;
        /// <summary>
        /// Owns the bars and the bar items declared below, and lays the bars out in the four dock
        /// controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// The four dock controls mark the top, bottom, left and right edges where the bar manager
        /// can dock bars. A bar placed at an edge lands in the matching control.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl topBarDock;
        private DevExpress.XtraBars.BarDockControl bottomBarDock;
        private DevExpress.XtraBars.BarDockControl leftBarDock;
        private DevExpress.XtraBars.BarDockControl rightBarDock;
        /// <summary>
        /// Toolbars that group the items into common file and clipboard actions, font, paragraph,
        /// editing, tables and symbols. An item shows on screen only once it is linked into a bar
        /// or a drop-down.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.CommonBar commonBar;
        /// <summary>
        /// Undo and redo act on the inner editor's own command history. Their enabled state follows
        /// what the editor reports as undoable or redoable.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.UndoItem undoItem;
        private DevExpress.XtraRichEdit.UI.RedoItem redoItem;
        /// <summary>
        /// Opening a file replaces the whole document, so the value returned by Text changes at
        /// once to the loaded content.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.FileOpenItem fileOpenItem;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem printPreviewItem;
        /// <summary>
        /// Clipboard items act on the current selection in the inner editor. Paste special asks for
        /// a format before it inserts anything.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.PasteItem pasteItem;
        private DevExpress.XtraRichEdit.UI.CutItem cutItem;
        private DevExpress.XtraRichEdit.UI.CopyItem copyItem;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem pasteSpecialItem;
        private DevExpress.XtraRichEdit.UI.FontBar fontBar;
        /// <summary>
        /// Font name and font size are edit items, not buttons. Each one shows an in-place editor
        /// described by the repository item declared right after it, and the chosen value is
        /// applied to the selection.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit fontNameEdit;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit fontSizeEdit;
        /// <summary>
        /// Increase and decrease step the selection's font size up or down instead of setting one
        /// fixed size.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem fontSizeIncreaseItem;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem fontSizeDecreaseItem;
        /// <summary>
        /// These toggles are check-style. Each shows pressed when the selection already has that
        /// format and flips the format when clicked.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem toggleFontDoubleUnderlineItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem toggleFontStrikeoutItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem toggleFontDoubleStrikeoutItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem toggleFontSuperscriptItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem toggleFontSubscriptItem;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem changeFontBackColorItem;
        /// <summary>
        /// Drop-down that gathers the four case-changing items declared after it.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeTextCaseItem changeTextCaseItem;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem;
        private DevExpress.XtraRichEdit.UI.CapitalizeEachWordCaseItem capitalizeEachWordCaseItem;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem;
        /// <summary>
        /// Removes character formatting from the selection and leaves its text in place.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem clearFormattingItem;
        private DevExpress.XtraRichEdit.UI.ShowFontFormItem showFontFormItem;
        private DevExpress.XtraRichEdit.UI.ParagraphBar paragraphBar;
        /// <summary>
        /// List toggles switch the selected paragraphs into or out of a bulleted, numbered or
        /// multi-level list. The indent items then move those paragraphs one level at a time.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem toggleMultiLevelListItem;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem decreaseIndentItem;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem increaseIndentItem;
        /// <summary>
        /// The four alignment toggles act as one group. A paragraph has a single alignment, so
        /// applying one of them leaves the other three unpressed.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem toggleParagraphAlignmentLeftItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem toggleParagraphAlignmentCenterItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem toggleParagraphAlignmentRightItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem toggleParagraphAlignmentJustifyItem;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem toggleShowWhitespaceItem;
        /// <summary>
        /// Drop-down for line spacing. The single, sesquialteral and double items set 1, 1.5 and 2
        /// times the line height, and the form item opens a dialog for any other value.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem setSingleParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem setSesquialteralParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem setDoubleParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem showLineSpacingFormItem;
        /// <summary>
        /// Add and remove spacing before or after work as pairs on the selected paragraphs' spacing
        /// above and below.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem addSpacingBeforeParagraphItem;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem removeSpacingBeforeParagraphItem;
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem addSpacingAfterParagraphItem;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem removeSpacingAfterParagraphItem;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem changeParagraphBackColorItem;
        private DevExpress.XtraRichEdit.UI.ShowParagraphFormItem showParagraphFormItem;
        /// <summary>
        /// Style picker whose in-place editor is styleEdit. It applies a named document style to
        /// the current selection, and the form item beside it edits the style definitions.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeStyleItem changeStyleItem;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit styleEdit;
        private DevExpress.XtraRichEdit.UI.ShowEditStyleFormItem showEditStyleFormItem;
        /// <summary>
        /// Find and replace search the inner editor's whole document, not only the text currently
        /// visible.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.EditingBar editingBar;
        private DevExpress.XtraRichEdit.UI.FindItem findItem;
        private DevExpress.XtraRichEdit.UI.ReplaceItem replaceItem;
        /// <summary>
        /// This is a different type from insertPageBreakItem further down, although both are named
        /// for page breaks, so each needs its own field.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem2 insertPageBreakItem2;
        private DevExpress.XtraRichEdit.UI.TablesBar tablesBar;
        private DevExpress.XtraRichEdit.UI.InsertTableItem insertTableItem;
        private DevExpress.XtraRichEdit.UI.InsertBookmarkItem insertBookmarkItem;
        private DevExpress.XtraRichEdit.UI.InsertHyperlinkItem insertHyperlinkItem;
        /// <summary>
        /// These items edit the page header and footer or insert page-number and page-count fields,
        /// which update as the page layout changes.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.EditPageHeaderItem editPageHeaderItem;
        private DevExpress.XtraRichEdit.UI.EditPageFooterItem editPageFooterItem;
        private DevExpress.XtraRichEdit.UI.InsertPageNumberItem insertPageNumberItem;
        private DevExpress.XtraRichEdit.UI.InsertPageCountItem insertPageCountItem;
        private DevExpress.XtraRichEdit.UI.InsertTextBoxItem insertTextBoxItem;
        private DevExpress.XtraRichEdit.UI.SymbolsBar symbolsBar;
        private DevExpress.XtraRichEdit.UI.InsertSymbolItem insertSymbolItem;
        /// <summary>
        /// Drop-down of preset margins: normal, narrow, moderate and wide. The form item opens a
        /// dialog for custom values, and all of them apply to the current section.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeSectionPageMarginsItem changeSectionPageMarginsItem;
        private DevExpress.XtraRichEdit.UI.SetNormalSectionPageMarginsItem setNormalSectionPageMarginsItem;
        private DevExpress.XtraRichEdit.UI.SetNarrowSectionPageMarginsItem setNarrowSectionPageMarginsItem;
        private DevExpress.XtraRichEdit.UI.SetModerateSectionPageMarginsItem setModerateSectionPageMarginsItem;
        private DevExpress.XtraRichEdit.UI.SetWideSectionPageMarginsItem setWideSectionPageMarginsItem;
        private DevExpress.XtraRichEdit.UI.ShowPageMarginsSetupFormItem showPageMarginsSetupFormItem;
        /// <summary>
        /// Orientation, paper kind and columns are set per section, so a document split by section
        /// breaks can mix layouts.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeSectionPageOrientationItem changeSectionPageOrientationItem;
        private DevExpress.XtraRichEdit.UI.SetPortraitPageOrientationItem setPortraitPageOrientationItem;
        private DevExpress.XtraRichEdit.UI.SetLandscapePageOrientationItem setLandscapePageOrientationItem;
        private DevExpress.XtraRichEdit.UI.ChangeSectionPaperKindItem changeSectionPaperKindItem;
        private DevExpress.XtraRichEdit.UI.ChangeSectionColumnsItem changeSectionColumnsItem;
        private DevExpress.XtraRichEdit.UI.SetSectionOneColumnItem setSectionOneColumnItem;
        private DevExpress.XtraRichEdit.UI.SetSectionTwoColumnsItem setSectionTwoColumnsItem;
        private DevExpress.XtraRichEdit.UI.SetSectionThreeColumnsItem setSectionThreeColumnsItem;
        private DevExpress.XtraRichEdit.UI.ShowColumnsSetupFormItem showColumnsSetupFormItem;
        /// <summary>
        /// Drop-down for breaks. A page break starts a new page, and a column break moves text to
        /// the next column. The three section breaks start a new section on the next page, the next
        /// even page or the next odd page.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertBreakItem insertBreakItem;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem insertPageBreakItem;
        private DevExpress.XtraRichEdit.UI.InsertColumnBreakItem insertColumnBreakItem;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakNextPageItem insertSectionBreakNextPageItem;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakEvenPageItem insertSectionBreakEvenPageItem;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakOddPageItem insertSectionBreakOddPageItem;
        /// <summary>
        /// Line numbering can be off, continuous, or restart on each new page or each new section.
        /// The suppress toggle exempts individual paragraphs from it.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeSectionLineNumberingItem changeSectionLineNumberingItem;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingNoneItem setSectionLineNumberingNoneItem;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingContinuousItem setSectionLineNumberingContinuousItem;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewPageItem setSectionLineNumberingRestartNewPageItem;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewSectionItem setSectionLineNumberingRestartNewSectionItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphSuppressLineNumbersItem toggleParagraphSuppressLineNumbersItem;
        private DevExpress.XtraRichEdit.UI.ShowLineNumberingFormItem showLineNumberingFormItem;
        private DevExpress.XtraRichEdit.UI.ChangePageColorItem changePageColorItem;
        /// <summary>
        /// Table-of-contents items build from paragraph heading levels, so the heading-level items
        /// below decide which paragraphs a table of contents picks up. After headings change, the
        /// update item has to be used again.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertTableOfContentsItem insertTableOfContentsItem;
        private DevExpress.XtraRichEdit.UI.UpdateTableOfContentsItem updateTableOfContentsItem;
        private DevExpress.XtraRichEdit.UI.AddParagraphsToTableOfContentItem addParagraphsToTableOfContentItem;
        /// <summary>
        /// Ten fields of one type. Nothing in their declarations sets them apart except the number
        /// in each name.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem1;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem2;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem3;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem4;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem5;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem6;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem7;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem8;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem9;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem headingLevelItem10;
        /// <summary>
        /// Caption items insert numbered captions for figures, tables or equations. The
        /// table-of-figures items then list the captions of one kind.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertCaptionPlaceholderItem insertCaptionPlaceholderItem;
        private DevExpress.XtraRichEdit.UI.InsertFiguresCaptionItems insertFiguresCaptionItems;
        private DevExpress.XtraRichEdit.UI.InsertTablesCaptionItems insertTablesCaptionItems;
        private DevExpress.XtraRichEdit.UI.InsertEquationsCaptionItems insertEquationsCaptionItems;
        private DevExpress.XtraRichEdit.UI.InsertTableOfFiguresPlaceholderItem insertTableOfFiguresPlaceholderItem;
        private DevExpress.XtraRichEdit.UI.InsertTableOfFiguresItems insertTableOfFiguresItems;
        private DevExpress.XtraRichEdit.UI.InsertTableOfTablesItems insertTableOfTablesItems;
        private DevExpress.XtraRichEdit.UI.InsertTableOfEquationsItems insertTableOfEquationsItems;
        private DevExpress.XtraRichEdit.UI.UpdateTableOfFiguresItem updateTableOfFiguresItem;
        /// <summary>
        /// Merge-field items insert fields and switch the view between field codes, field results
        /// and merged data.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertMergeFieldItem insertMergeFieldItem;
        private DevExpress.XtraRichEdit.UI.ShowAllFieldCodesItem showAllFieldCodesItem;
        private DevExpress.XtraRichEdit.UI.ShowAllFieldResultsItem showAllFieldResultsItem;
        private DevExpress.XtraRichEdit.UI.ToggleViewMergedDataItem toggleViewMergedDataItem;
        /// <summary>
        /// Spelling check and language selection act on the inner editor's document text.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.CheckSpellingItem checkSpellingItem;
        private DevExpress.XtraRichEdit.UI.ChangeLanguageItem changeLanguageItem;
        /// <summary>
        /// Protect and unprotect control whether the document accepts edits. While it is protected,
        /// only ranges granted through the permissions item stay editable.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ProtectDocumentItem protectDocumentItem;
        private DevExpress.XtraRichEdit.UI.ChangeRangeEditingPermissionsItem changeRangeEditingPermissionsItem;
        private DevExpress.XtraRichEdit.UI.UnprotectDocumentItem unprotectDocumentItem;
        /// <summary>
        /// Comment and reviewer items add comments to the document and filter them, and the
        /// reviewing pane lists those comments.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeCommentItem changeCommentItem;
        private DevExpress.XtraRichEdit.UI.ReviewersItem reviewersItem;
        private DevExpress.XtraRichEdit.UI.ReviewingPaneItem reviewingPaneItem;
        /// <summary>
        /// View switches change only how the editor lays out the document on screen. Rulers and
        /// zoom also leave the content unchanged.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.SwitchToSimpleViewItem switchToSimpleViewItem;
        private DevExpress.XtraRichEdit.UI.SwitchToDraftViewItem switchToDraftViewItem;
        private DevExpress.XtraRichEdit.UI.SwitchToPrintLayoutViewItem switchToPrintLayoutViewItem;
        private DevExpress.XtraRichEdit.UI.ToggleShowHorizontalRulerItem toggleShowHorizontalRulerItem;
        private DevExpress.XtraRichEdit.UI.ToggleShowVerticalRulerItem toggleShowVerticalRulerItem;
        private DevExpress.XtraRichEdit.UI.ZoomOutItem zoomOutItem;
        private DevExpress.XtraRichEdit.UI.ZoomInItem zoomInItem;
        /// <summary>
        /// Header and footer navigation items apply while a header or footer is being edited. Link
        /// to previous, different first page and odd/even pages change which header or footer each
        /// page uses.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.GoToPageHeaderItem goToPageHeaderItem;
        private DevExpress.XtraRichEdit.UI.GoToPageFooterItem goToPageFooterItem;
        private DevExpress.XtraRichEdit.UI.GoToNextHeaderFooterItem goToNextHeaderFooterItem;
        private DevExpress.XtraRichEdit.UI.GoToPreviousHeaderFooterItem goToPreviousHeaderFooterItem;
        private DevExpress.XtraRichEdit.UI.ToggleLinkToPreviousItem toggleLinkToPreviousItem;
        private DevExpress.XtraRichEdit.UI.ToggleDifferentFirstPageItem toggleDifferentFirstPageItem;
        private DevExpress.XtraRichEdit.UI.ToggleDifferentOddAndEvenPagesItem toggleDifferentOddAndEvenPagesItem;
        private DevExpress.XtraRichEdit.UI.ClosePageHeaderFooterItem closePageHeaderFooterItem;
        /// <summary>
        /// Table style options. Each toggle turns on or off the special formatting for the first or
        /// last row or column, or banding, in the table's current style, and the gallery applies a
        /// style with those options.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleFirstRowItem toggleFirstRowItem;
        private DevExpress.XtraRichEdit.UI.ToggleLastRowItem toggleLastRowItem;
        private DevExpress.XtraRichEdit.UI.ToggleBandedRowsItem toggleBandedRowsItem;
        private DevExpress.XtraRichEdit.UI.ToggleFirstColumnItem toggleFirstColumnItem;
        private DevExpress.XtraRichEdit.UI.ToggleLastColumnItem toggleLastColumnItem;
        private DevExpress.XtraRichEdit.UI.ToggleBandedColumnsItem toggleBandedColumnsItem;
        private DevExpress.XtraRichEdit.UI.GalleryChangeTableStyleItem galleryChangeTableStyleItem;
        /// <summary>
        /// The line style, weight and color chosen here are what the border toggles below draw on
        /// the selected cells. Each picker's in-place editor is the repository item declared after
        /// it.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeTableBorderLineStyleItem changeTableBorderLineStyleItem;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle borderLineStyleEdit;
        private DevExpress.XtraRichEdit.UI.ChangeTableBorderLineWeightItem changeTableBorderLineWeightItem;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight borderLineWeightEdit;
        private DevExpress.XtraRichEdit.UI.ChangeTableBorderColorItem changeTableBorderColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeTableBordersItem changeTableBordersItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomBorderItem toggleTableCellsBottomBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsTopBorderItem toggleTableCellsTopBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsLeftBorderItem toggleTableCellsLeftBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsRightBorderItem toggleTableCellsRightBorderItem;
        /// <summary>
        /// Reset clears the borders of the selected cells, while the toggles after it add or remove
        /// one border group at a time.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ResetTableCellsAllBordersItem resetTableCellsAllBordersItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsAllBordersItem toggleTableCellsAllBordersItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsOutsideBorderItem toggleTableCellsOutsideBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideBorderItem toggleTableCellsInsideBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideHorizontalBorderItem toggleTableCellsInsideHorizontalBorderItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideVerticalBorderItem toggleTableCellsInsideVerticalBorderItem;
        /// <summary>
        /// Grid lines are drawn on screen only, to show cell edges that have no border, and are not
        /// part of the document.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleShowTableGridLinesItem toggleShowTableGridLinesItem;
        private DevExpress.XtraRichEdit.UI.ChangeTableCellsShadingItem changeTableCellsShadingItem;
        /// <summary>
        /// Drop-down to select the current cell, column, row or whole table around the caret.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.SelectTableElementsItem selectTableElementsItem;
        private DevExpress.XtraRichEdit.UI.SelectTableCellItem selectTableCellItem;
        private DevExpress.XtraRichEdit.UI.SelectTableColumnItem selectTableColumnItem;
        private DevExpress.XtraRichEdit.UI.SelectTableRowItem selectTableRowItem;
        private DevExpress.XtraRichEdit.UI.SelectTableItem selectTableItem;
        private DevExpress.XtraRichEdit.UI.ShowTablePropertiesFormItem showTablePropertiesFormItem;
        /// <summary>
        /// Delete items remove the cells, columns or rows of the selection, or the whole table. The
        /// form item asks how to shift the remaining cells.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.DeleteTableElementsItem deleteTableElementsItem;
        private DevExpress.XtraRichEdit.UI.ShowDeleteTableCellsFormItem showDeleteTableCellsFormItem;
        private DevExpress.XtraRichEdit.UI.DeleteTableColumnsItem deleteTableColumnsItem;
        private DevExpress.XtraRichEdit.UI.DeleteTableRowsItem deleteTableRowsItem;
        private DevExpress.XtraRichEdit.UI.DeleteTableItem deleteTableItem;
        /// <summary>
        /// Insert rows above or below, or columns to the left or right, of the selection.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertTableRowAboveItem insertTableRowAboveItem;
        private DevExpress.XtraRichEdit.UI.InsertTableRowBelowItem insertTableRowBelowItem;
        private DevExpress.XtraRichEdit.UI.InsertTableColumnToLeftItem insertTableColumnToLeftItem;
        private DevExpress.XtraRichEdit.UI.InsertTableColumnToRightItem insertTableColumnToRightItem;
        private DevExpress.XtraRichEdit.UI.ShowInsertTableCellsFormItem showInsertTableCellsFormItem;
        /// <summary>
        /// Auto-fit drop-down: fit to contents, fit to window or fixed column width. A table
        /// follows one of these at a time.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleTableAutoFitItem toggleTableAutoFitItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableAutoFitContentsItem toggleTableAutoFitContentsItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableAutoFitWindowItem toggleTableAutoFitWindowItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableFixedColumnWidthItem toggleTableFixedColumnWidthItem;
        /// <summary>
        /// Nine cell-alignment toggles, one for each pairing of top, middle or bottom with left,
        /// center or right.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsTopLeftAlignmentItem toggleTableCellsTopLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleLeftAlignmentItem toggleTableCellsMiddleLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomLeftAlignmentItem toggleTableCellsBottomLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsTopCenterAlignmentItem toggleTableCellsTopCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleCenterAlignmentItem toggleTableCellsMiddleCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomCenterAlignmentItem toggleTableCellsBottomCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsTopRightAlignmentItem toggleTableCellsTopRightAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleRightAlignmentItem toggleTableCellsMiddleRightAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomRightAlignmentItem toggleTableCellsBottomRightAlignmentItem;
        private DevExpress.XtraRichEdit.UI.ShowTableOptionsFormItem showTableOptionsFormItem;
        /// <summary>
        /// Floating-object items act on the selected floating picture or text box, changing its
        /// fill color, outline color and outline weight.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectFillColorItem changeFloatingObjectFillColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineColorItem changeFloatingObjectOutlineColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineWeightItem changeFloatingObjectOutlineWeightItem;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight floatingObjectOutlineWeightEdit;
        /// <summary>
        /// Text-wrap drop-down that sets how body text flows around the selected floating object.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectTextWrapTypeItem changeFloatingObjectTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectSquareTextWrapTypeItem setFloatingObjectSquareTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTightTextWrapTypeItem setFloatingObjectTightTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectThroughTextWrapTypeItem setFloatingObjectThroughTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopAndBottomTextWrapTypeItem setFloatingObjectTopAndBottomTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBehindTextWrapTypeItem setFloatingObjectBehindTextWrapTypeItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectInFrontOfTextWrapTypeItem setFloatingObjectInFrontOfTextWrapTypeItem;
        /// <summary>
        /// Nine alignment items that place the selected floating object at a fixed position on the
        /// page.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectAlignmentItem changeFloatingObjectAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopLeftAlignmentItem setFloatingObjectTopLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopCenterAlignmentItem setFloatingObjectTopCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopRightAlignmentItem setFloatingObjectTopRightAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleLeftAlignmentItem setFloatingObjectMiddleLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleCenterAlignmentItem setFloatingObjectMiddleCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleRightAlignmentItem setFloatingObjectMiddleRightAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomLeftAlignmentItem setFloatingObjectBottomLeftAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomCenterAlignmentItem setFloatingObjectBottomCenterAlignmentItem;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomRightAlignmentItem setFloatingObjectBottomRightAlignmentItem;
        /// <summary>
        /// Ordering drop-downs that move the selected floating object one step or all the way
        /// forward or back among overlapping objects, or in front of or behind the text.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardSubItem floatingObjectBringForwardSubItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardItem floatingObjectBringForwardItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringToFrontItem floatingObjectBringToFrontItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringInFrontOfTextItem floatingObjectBringInFrontOfTextItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardSubItem floatingObjectSendBackwardSubItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardItem floatingObjectSendBackwardItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendToBackItem floatingObjectSendToBackItem;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBehindTextItem floatingObjectSendBehindTextItem;
        /// <summary>
        /// Inline pictures flow with the text. Floating pictures are positioned objects that the
        /// wrap, alignment and ordering items above act on.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.InsertPictureItem insertPictureItem;
        private DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem insertFloatingPictureItem;
        /// <summary>
        /// Split cells opens a form for the number of rows and columns. Split table breaks the
        /// table into two at the current row.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.ShowSplitTableCellsForm showSplitTableCellsForm;
        private DevExpress.XtraRichEdit.UI.SplitTableItem splitTableItem;
        /// <summary>
        /// Links the bar items to richEditor. It sends each item's click to the matching editor
        /// command and keeps each item's enabled and checked state in step with the selection.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarController;

        /// <summary>
        /// Only InitializeComponent runs here. Text reads richEditor with no null check, so that
        /// field must be set by the time this call returns.
        /// </summary>
        public RichEditControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Passes straight through to the inner editor, so this control keeps no text of its own
        /// and bypasses the base control's text storage. The value is the editor's plain text, and
        /// setting it replaces the whole document. For example, set Text to two lines and then bold
        /// the first: reading Text gives the same two lines with no trace of the bold.
        /// </summary>
        public override string Text { get => richEditor.Text; set => richEditor.Text = value; }

        /// <summary>
        /// When disposing is true, this releases the components registered in the container. When
        /// it is false, as on a finalizer path, only the base call runs, because other managed
        /// objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs in every case, so the base control still disposes child controls such as the
            // panel and the editor even when components is null.
            base.Dispose(disposing);
        }
    }
}
