namespace MP {
    partial class RichEditControl {
        /// <summary>
        /// Builds the editor in the panel, the bar manager with its four dock controls, the six bars with the
        /// items declared after each of them, and the bar controller that binds every item to the editor.
        /// Wherever RichEditControl.Helpers.cs has a helper for a call, the call goes through it.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraBars.LinkPersistInfo[] Links(params DevExpress.XtraBars.BarItem[] linked) =>
                System.Array.ConvertAll(linked, item => new DevExpress.XtraBars.LinkPersistInfo(item));

            InitializeCatalog();
            this.components = new System.ComponentModel.Container();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.richEditor = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.topBarDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomBarDock = new DevExpress.XtraBars.BarDockControl();
            this.leftBarDock = new DevExpress.XtraBars.BarDockControl();
            this.rightBarDock = new DevExpress.XtraBars.BarDockControl();
            this.commonBar = new DevExpress.XtraRichEdit.UI.CommonBar();
            this.undoItem = new DevExpress.XtraRichEdit.UI.UndoItem();
            this.redoItem = new DevExpress.XtraRichEdit.UI.RedoItem();
            this.fileOpenItem = new DevExpress.XtraRichEdit.UI.FileOpenItem();
            this.printPreviewItem = new DevExpress.XtraRichEdit.UI.PrintPreviewItem();
            this.pasteItem = new DevExpress.XtraRichEdit.UI.PasteItem();
            this.cutItem = new DevExpress.XtraRichEdit.UI.CutItem();
            this.copyItem = new DevExpress.XtraRichEdit.UI.CopyItem();
            this.pasteSpecialItem = new DevExpress.XtraRichEdit.UI.PasteSpecialItem();
            this.fontBar = new DevExpress.XtraRichEdit.UI.FontBar();
            this.changeFontNameItem = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            this.fontNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.changeFontSizeItem = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            this.fontSizeEdit = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            this.fontSizeIncreaseItem = new DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem();
            this.fontSizeDecreaseItem = new DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem();
            this.toggleFontBoldItem = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.toggleFontDoubleUnderlineItem = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem();
            this.toggleFontStrikeoutItem = new DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem();
            this.toggleFontDoubleStrikeoutItem = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem();
            this.toggleFontSuperscriptItem = new DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem();
            this.toggleFontSubscriptItem = new DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem();
            this.changeFontColorItem = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.changeFontBackColorItem = new DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem();
            this.changeTextCaseItem = new DevExpress.XtraRichEdit.UI.ChangeTextCaseItem();
            this.makeTextUpperCaseItem = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            this.makeTextLowerCaseItem = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            this.capitalizeEachWordCaseItem = new DevExpress.XtraRichEdit.UI.CapitalizeEachWordCaseItem();
            this.toggleTextCaseItem = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            this.clearFormattingItem = new DevExpress.XtraRichEdit.UI.ClearFormattingItem();
            this.showFontFormItem = new DevExpress.XtraRichEdit.UI.ShowFontFormItem();
            this.paragraphBar = new DevExpress.XtraRichEdit.UI.ParagraphBar();
            this.toggleBulletedListItem = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.toggleMultiLevelListItem = new DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem();
            this.decreaseIndentItem = new DevExpress.XtraRichEdit.UI.DecreaseIndentItem();
            this.increaseIndentItem = new DevExpress.XtraRichEdit.UI.IncreaseIndentItem();
            this.toggleParagraphAlignmentLeftItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem();
            this.toggleParagraphAlignmentCenterItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem();
            this.toggleParagraphAlignmentRightItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem();
            this.toggleParagraphAlignmentJustifyItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem();
            this.toggleShowWhitespaceItem = new DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem();
            this.changeParagraphLineSpacingItem = new DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem();
            this.setSingleParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem();
            this.setSesquialteralParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem();
            this.setDoubleParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem();
            this.showLineSpacingFormItem = new DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem();
            this.addSpacingBeforeParagraphItem = new DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem();
            this.removeSpacingBeforeParagraphItem = new DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem();
            this.addSpacingAfterParagraphItem = new DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem();
            this.removeSpacingAfterParagraphItem = new DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem();
            this.changeParagraphBackColorItem = new DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem();
            this.showParagraphFormItem = new DevExpress.XtraRichEdit.UI.ShowParagraphFormItem();
            this.changeStyleItem = new DevExpress.XtraRichEdit.UI.ChangeStyleItem();
            this.styleEdit = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit();
            this.showEditStyleFormItem = new DevExpress.XtraRichEdit.UI.ShowEditStyleFormItem();
            this.editingBar = new DevExpress.XtraRichEdit.UI.EditingBar();
            this.findItem = new DevExpress.XtraRichEdit.UI.FindItem();
            this.replaceItem = new DevExpress.XtraRichEdit.UI.ReplaceItem();
            this.insertPageBreakItem2 = new DevExpress.XtraRichEdit.UI.InsertPageBreakItem2();
            this.tablesBar = new DevExpress.XtraRichEdit.UI.TablesBar();
            this.insertTableItem = new DevExpress.XtraRichEdit.UI.InsertTableItem();
            this.insertBookmarkItem = new DevExpress.XtraRichEdit.UI.InsertBookmarkItem();
            this.insertHyperlinkItem = new DevExpress.XtraRichEdit.UI.InsertHyperlinkItem();
            this.editPageHeaderItem = new DevExpress.XtraRichEdit.UI.EditPageHeaderItem();
            this.editPageFooterItem = new DevExpress.XtraRichEdit.UI.EditPageFooterItem();
            this.insertPageNumberItem = new DevExpress.XtraRichEdit.UI.InsertPageNumberItem();
            this.insertPageCountItem = new DevExpress.XtraRichEdit.UI.InsertPageCountItem();
            this.insertTextBoxItem = new DevExpress.XtraRichEdit.UI.InsertTextBoxItem();
            this.symbolsBar = new DevExpress.XtraRichEdit.UI.SymbolsBar();
            this.insertSymbolItem = new DevExpress.XtraRichEdit.UI.InsertSymbolItem();
            this.changeSectionPageMarginsItem = new DevExpress.XtraRichEdit.UI.ChangeSectionPageMarginsItem();
            this.setNormalSectionPageMarginsItem = new DevExpress.XtraRichEdit.UI.SetNormalSectionPageMarginsItem();
            this.setNarrowSectionPageMarginsItem = new DevExpress.XtraRichEdit.UI.SetNarrowSectionPageMarginsItem();
            this.setModerateSectionPageMarginsItem = new DevExpress.XtraRichEdit.UI.SetModerateSectionPageMarginsItem();
            this.setWideSectionPageMarginsItem = new DevExpress.XtraRichEdit.UI.SetWideSectionPageMarginsItem();
            this.showPageMarginsSetupFormItem = new DevExpress.XtraRichEdit.UI.ShowPageMarginsSetupFormItem();
            this.changeSectionPageOrientationItem = new DevExpress.XtraRichEdit.UI.ChangeSectionPageOrientationItem();
            this.setPortraitPageOrientationItem = new DevExpress.XtraRichEdit.UI.SetPortraitPageOrientationItem();
            this.setLandscapePageOrientationItem = new DevExpress.XtraRichEdit.UI.SetLandscapePageOrientationItem();
            this.changeSectionPaperKindItem = new DevExpress.XtraRichEdit.UI.ChangeSectionPaperKindItem();
            this.changeSectionColumnsItem = new DevExpress.XtraRichEdit.UI.ChangeSectionColumnsItem();
            this.setSectionOneColumnItem = new DevExpress.XtraRichEdit.UI.SetSectionOneColumnItem();
            this.setSectionTwoColumnsItem = new DevExpress.XtraRichEdit.UI.SetSectionTwoColumnsItem();
            this.setSectionThreeColumnsItem = new DevExpress.XtraRichEdit.UI.SetSectionThreeColumnsItem();
            this.showColumnsSetupFormItem = new DevExpress.XtraRichEdit.UI.ShowColumnsSetupFormItem();
            this.insertBreakItem = new DevExpress.XtraRichEdit.UI.InsertBreakItem();
            this.insertPageBreakItem = new DevExpress.XtraRichEdit.UI.InsertPageBreakItem();
            this.insertColumnBreakItem = new DevExpress.XtraRichEdit.UI.InsertColumnBreakItem();
            this.insertSectionBreakNextPageItem = new DevExpress.XtraRichEdit.UI.InsertSectionBreakNextPageItem();
            this.insertSectionBreakEvenPageItem = new DevExpress.XtraRichEdit.UI.InsertSectionBreakEvenPageItem();
            this.insertSectionBreakOddPageItem = new DevExpress.XtraRichEdit.UI.InsertSectionBreakOddPageItem();
            this.changeSectionLineNumberingItem = new DevExpress.XtraRichEdit.UI.ChangeSectionLineNumberingItem();
            this.setSectionLineNumberingNoneItem = new DevExpress.XtraRichEdit.UI.SetSectionLineNumberingNoneItem();
            this.setSectionLineNumberingContinuousItem = new DevExpress.XtraRichEdit.UI.SetSectionLineNumberingContinuousItem();
            this.setSectionLineNumberingRestartNewPageItem = new DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewPageItem();
            this.setSectionLineNumberingRestartNewSectionItem = new DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewSectionItem();
            this.toggleParagraphSuppressLineNumbersItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphSuppressLineNumbersItem();
            this.showLineNumberingFormItem = new DevExpress.XtraRichEdit.UI.ShowLineNumberingFormItem();
            this.changePageColorItem = new DevExpress.XtraRichEdit.UI.ChangePageColorItem();
            this.insertTableOfContentsItem = new DevExpress.XtraRichEdit.UI.InsertTableOfContentsItem();
            this.updateTableOfContentsItem = new DevExpress.XtraRichEdit.UI.UpdateTableOfContentsItem();
            this.addParagraphsToTableOfContentItem = new DevExpress.XtraRichEdit.UI.AddParagraphsToTableOfContentItem();
            this.headingLevelItem1 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem2 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem3 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem4 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem5 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem6 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem7 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem8 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem9 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.headingLevelItem10 = new DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem();
            this.insertCaptionPlaceholderItem = new DevExpress.XtraRichEdit.UI.InsertCaptionPlaceholderItem();
            this.insertFiguresCaptionItems = new DevExpress.XtraRichEdit.UI.InsertFiguresCaptionItems();
            this.insertTablesCaptionItems = new DevExpress.XtraRichEdit.UI.InsertTablesCaptionItems();
            this.insertEquationsCaptionItems = new DevExpress.XtraRichEdit.UI.InsertEquationsCaptionItems();
            this.insertTableOfFiguresPlaceholderItem = new DevExpress.XtraRichEdit.UI.InsertTableOfFiguresPlaceholderItem();
            this.insertTableOfFiguresItems = new DevExpress.XtraRichEdit.UI.InsertTableOfFiguresItems();
            this.insertTableOfTablesItems = new DevExpress.XtraRichEdit.UI.InsertTableOfTablesItems();
            this.insertTableOfEquationsItems = new DevExpress.XtraRichEdit.UI.InsertTableOfEquationsItems();
            this.updateTableOfFiguresItem = new DevExpress.XtraRichEdit.UI.UpdateTableOfFiguresItem();
            this.insertMergeFieldItem = new DevExpress.XtraRichEdit.UI.InsertMergeFieldItem();
            this.showAllFieldCodesItem = new DevExpress.XtraRichEdit.UI.ShowAllFieldCodesItem();
            this.showAllFieldResultsItem = new DevExpress.XtraRichEdit.UI.ShowAllFieldResultsItem();
            this.toggleViewMergedDataItem = new DevExpress.XtraRichEdit.UI.ToggleViewMergedDataItem();
            this.checkSpellingItem = new DevExpress.XtraRichEdit.UI.CheckSpellingItem();
            this.changeLanguageItem = new DevExpress.XtraRichEdit.UI.ChangeLanguageItem();
            this.protectDocumentItem = new DevExpress.XtraRichEdit.UI.ProtectDocumentItem();
            this.changeRangeEditingPermissionsItem = new DevExpress.XtraRichEdit.UI.ChangeRangeEditingPermissionsItem();
            this.unprotectDocumentItem = new DevExpress.XtraRichEdit.UI.UnprotectDocumentItem();
            this.changeCommentItem = new DevExpress.XtraRichEdit.UI.ChangeCommentItem();
            this.reviewersItem = new DevExpress.XtraRichEdit.UI.ReviewersItem();
            this.reviewingPaneItem = new DevExpress.XtraRichEdit.UI.ReviewingPaneItem();
            this.switchToSimpleViewItem = new DevExpress.XtraRichEdit.UI.SwitchToSimpleViewItem();
            this.switchToDraftViewItem = new DevExpress.XtraRichEdit.UI.SwitchToDraftViewItem();
            this.switchToPrintLayoutViewItem = new DevExpress.XtraRichEdit.UI.SwitchToPrintLayoutViewItem();
            this.toggleShowHorizontalRulerItem = new DevExpress.XtraRichEdit.UI.ToggleShowHorizontalRulerItem();
            this.toggleShowVerticalRulerItem = new DevExpress.XtraRichEdit.UI.ToggleShowVerticalRulerItem();
            this.zoomOutItem = new DevExpress.XtraRichEdit.UI.ZoomOutItem();
            this.zoomInItem = new DevExpress.XtraRichEdit.UI.ZoomInItem();
            this.goToPageHeaderItem = new DevExpress.XtraRichEdit.UI.GoToPageHeaderItem();
            this.goToPageFooterItem = new DevExpress.XtraRichEdit.UI.GoToPageFooterItem();
            this.goToNextHeaderFooterItem = new DevExpress.XtraRichEdit.UI.GoToNextHeaderFooterItem();
            this.goToPreviousHeaderFooterItem = new DevExpress.XtraRichEdit.UI.GoToPreviousHeaderFooterItem();
            this.toggleLinkToPreviousItem = new DevExpress.XtraRichEdit.UI.ToggleLinkToPreviousItem();
            this.toggleDifferentFirstPageItem = new DevExpress.XtraRichEdit.UI.ToggleDifferentFirstPageItem();
            this.toggleDifferentOddAndEvenPagesItem = new DevExpress.XtraRichEdit.UI.ToggleDifferentOddAndEvenPagesItem();
            this.closePageHeaderFooterItem = new DevExpress.XtraRichEdit.UI.ClosePageHeaderFooterItem();
            this.toggleFirstRowItem = new DevExpress.XtraRichEdit.UI.ToggleFirstRowItem();
            this.toggleLastRowItem = new DevExpress.XtraRichEdit.UI.ToggleLastRowItem();
            this.toggleBandedRowsItem = new DevExpress.XtraRichEdit.UI.ToggleBandedRowsItem();
            this.toggleFirstColumnItem = new DevExpress.XtraRichEdit.UI.ToggleFirstColumnItem();
            this.toggleLastColumnItem = new DevExpress.XtraRichEdit.UI.ToggleLastColumnItem();
            this.toggleBandedColumnsItem = new DevExpress.XtraRichEdit.UI.ToggleBandedColumnsItem();
            this.galleryChangeTableStyleItem = new DevExpress.XtraRichEdit.UI.GalleryChangeTableStyleItem();
            this.changeTableBorderLineStyleItem = new DevExpress.XtraRichEdit.UI.ChangeTableBorderLineStyleItem();
            this.borderLineStyleEdit = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle();
            this.changeTableBorderLineWeightItem = new DevExpress.XtraRichEdit.UI.ChangeTableBorderLineWeightItem();
            this.borderLineWeightEdit = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight();
            this.changeTableBorderColorItem = new DevExpress.XtraRichEdit.UI.ChangeTableBorderColorItem();
            this.changeTableBordersItem = new DevExpress.XtraRichEdit.UI.ChangeTableBordersItem();
            this.toggleTableCellsBottomBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomBorderItem();
            this.toggleTableCellsTopBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsTopBorderItem();
            this.toggleTableCellsLeftBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsLeftBorderItem();
            this.toggleTableCellsRightBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsRightBorderItem();
            this.resetTableCellsAllBordersItem = new DevExpress.XtraRichEdit.UI.ResetTableCellsAllBordersItem();
            this.toggleTableCellsAllBordersItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsAllBordersItem();
            this.toggleTableCellsOutsideBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsOutsideBorderItem();
            this.toggleTableCellsInsideBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideBorderItem();
            this.toggleTableCellsInsideHorizontalBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideHorizontalBorderItem();
            this.toggleTableCellsInsideVerticalBorderItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideVerticalBorderItem();
            this.toggleShowTableGridLinesItem = new DevExpress.XtraRichEdit.UI.ToggleShowTableGridLinesItem();
            this.changeTableCellsShadingItem = new DevExpress.XtraRichEdit.UI.ChangeTableCellsShadingItem();
            this.selectTableElementsItem = new DevExpress.XtraRichEdit.UI.SelectTableElementsItem();
            this.selectTableCellItem = new DevExpress.XtraRichEdit.UI.SelectTableCellItem();
            this.selectTableColumnItem = new DevExpress.XtraRichEdit.UI.SelectTableColumnItem();
            this.selectTableRowItem = new DevExpress.XtraRichEdit.UI.SelectTableRowItem();
            this.selectTableItem = new DevExpress.XtraRichEdit.UI.SelectTableItem();
            this.showTablePropertiesFormItem = new DevExpress.XtraRichEdit.UI.ShowTablePropertiesFormItem();
            this.deleteTableElementsItem = new DevExpress.XtraRichEdit.UI.DeleteTableElementsItem();
            this.showDeleteTableCellsFormItem = new DevExpress.XtraRichEdit.UI.ShowDeleteTableCellsFormItem();
            this.deleteTableColumnsItem = new DevExpress.XtraRichEdit.UI.DeleteTableColumnsItem();
            this.deleteTableRowsItem = new DevExpress.XtraRichEdit.UI.DeleteTableRowsItem();
            this.deleteTableItem = new DevExpress.XtraRichEdit.UI.DeleteTableItem();
            this.insertTableRowAboveItem = new DevExpress.XtraRichEdit.UI.InsertTableRowAboveItem();
            this.insertTableRowBelowItem = new DevExpress.XtraRichEdit.UI.InsertTableRowBelowItem();
            this.insertTableColumnToLeftItem = new DevExpress.XtraRichEdit.UI.InsertTableColumnToLeftItem();
            this.insertTableColumnToRightItem = new DevExpress.XtraRichEdit.UI.InsertTableColumnToRightItem();
            this.showInsertTableCellsFormItem = new DevExpress.XtraRichEdit.UI.ShowInsertTableCellsFormItem();
            this.toggleTableAutoFitItem = new DevExpress.XtraRichEdit.UI.ToggleTableAutoFitItem();
            this.toggleTableAutoFitContentsItem = new DevExpress.XtraRichEdit.UI.ToggleTableAutoFitContentsItem();
            this.toggleTableAutoFitWindowItem = new DevExpress.XtraRichEdit.UI.ToggleTableAutoFitWindowItem();
            this.toggleTableFixedColumnWidthItem = new DevExpress.XtraRichEdit.UI.ToggleTableFixedColumnWidthItem();
            this.toggleTableCellsTopLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsTopLeftAlignmentItem();
            this.toggleTableCellsMiddleLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleLeftAlignmentItem();
            this.toggleTableCellsBottomLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomLeftAlignmentItem();
            this.toggleTableCellsTopCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsTopCenterAlignmentItem();
            this.toggleTableCellsMiddleCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleCenterAlignmentItem();
            this.toggleTableCellsBottomCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomCenterAlignmentItem();
            this.toggleTableCellsTopRightAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsTopRightAlignmentItem();
            this.toggleTableCellsMiddleRightAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleRightAlignmentItem();
            this.toggleTableCellsBottomRightAlignmentItem = new DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomRightAlignmentItem();
            this.showTableOptionsFormItem = new DevExpress.XtraRichEdit.UI.ShowTableOptionsFormItem();
            this.changeFloatingObjectFillColorItem = new DevExpress.XtraRichEdit.UI.ChangeFloatingObjectFillColorItem();
            this.changeFloatingObjectOutlineColorItem = new DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineColorItem();
            this.changeFloatingObjectOutlineWeightItem = new DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineWeightItem();
            this.floatingObjectOutlineWeightEdit = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight();
            this.changeFloatingObjectTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.ChangeFloatingObjectTextWrapTypeItem();
            this.setFloatingObjectSquareTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectSquareTextWrapTypeItem();
            this.setFloatingObjectTightTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectTightTextWrapTypeItem();
            this.setFloatingObjectThroughTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectThroughTextWrapTypeItem();
            this.setFloatingObjectTopAndBottomTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectTopAndBottomTextWrapTypeItem();
            this.setFloatingObjectBehindTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectBehindTextWrapTypeItem();
            this.setFloatingObjectInFrontOfTextWrapTypeItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectInFrontOfTextWrapTypeItem();
            this.changeFloatingObjectAlignmentItem = new DevExpress.XtraRichEdit.UI.ChangeFloatingObjectAlignmentItem();
            this.setFloatingObjectTopLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectTopLeftAlignmentItem();
            this.setFloatingObjectTopCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectTopCenterAlignmentItem();
            this.setFloatingObjectTopRightAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectTopRightAlignmentItem();
            this.setFloatingObjectMiddleLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleLeftAlignmentItem();
            this.setFloatingObjectMiddleCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleCenterAlignmentItem();
            this.setFloatingObjectMiddleRightAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleRightAlignmentItem();
            this.setFloatingObjectBottomLeftAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomLeftAlignmentItem();
            this.setFloatingObjectBottomCenterAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomCenterAlignmentItem();
            this.setFloatingObjectBottomRightAlignmentItem = new DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomRightAlignmentItem();
            this.floatingObjectBringForwardSubItem = new DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardSubItem();
            this.floatingObjectBringForwardItem = new DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardItem();
            this.floatingObjectBringToFrontItem = new DevExpress.XtraRichEdit.UI.FloatingObjectBringToFrontItem();
            this.floatingObjectBringInFrontOfTextItem = new DevExpress.XtraRichEdit.UI.FloatingObjectBringInFrontOfTextItem();
            this.floatingObjectSendBackwardSubItem = new DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardSubItem();
            this.floatingObjectSendBackwardItem = new DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardItem();
            this.floatingObjectSendToBackItem = new DevExpress.XtraRichEdit.UI.FloatingObjectSendToBackItem();
            this.floatingObjectSendBehindTextItem = new DevExpress.XtraRichEdit.UI.FloatingObjectSendBehindTextItem();
            this.insertPictureItem = new DevExpress.XtraRichEdit.UI.InsertPictureItem();
            this.insertFloatingPictureItem = new DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem();
            this.showSplitTableCellsForm = new DevExpress.XtraRichEdit.UI.ShowSplitTableCellsForm();
            this.splitTableItem = new DevExpress.XtraRichEdit.UI.SplitTableItem();
            this.richEditBarController = new DevExpress.XtraRichEdit.UI.RichEditBarController(this.components);
            DevExpress.XtraBars.Ribbon.GalleryItemGroup tableStylesGroup = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraRichEdit.Model.BorderInfo borderInfo = new DevExpress.XtraRichEdit.Model.BorderInfo();
            BeginInitializeControl(this.barManager);
            BeginInitializeControl(this.panelControl);
            SuspendControlLayout(this.panelControl);
            SuspendParentLayout(this);
            // 
            // panelControl
            // 
            AddChildControl(GetChildControls(this.panelControl), this.richEditor);
            SetDock(this.panelControl, System.Windows.Forms.DockStyle.Fill);
            SetControlName(this.panelControl, "panelControl");
            SetTabIndex(this.panelControl, 0);
            // 
            // richEditor
            // 
            SetActiveViewType(this.richEditor, DevExpress.XtraRichEdit.RichEditViewType.Simple);
            SetDock(this.richEditor, System.Windows.Forms.DockStyle.Fill);
            SetEnableToolTips(this.richEditor, true);
            SetMenuManager(this.richEditor, this.barManager);
            SetControlName(this.richEditor, "richEditor");
            SetPrintPreviewFormKind(GetPrintingOptions(GetOptions(this.richEditor)), DevExpress.XtraRichEdit.PrintPreviewFormKind.Bars);
            SetTabIndex(this.richEditor, 0);
            // 
            // barManager
            // 
            DevExpress.XtraBars.Bar[] bars = { this.commonBar, this.fontBar, this.paragraphBar, this.editingBar,
                this.tablesBar, this.symbolsBar };
            AddBars(GetBars(this.barManager), bars);
            AddDockControl(GetDockControls(this.barManager), this.topBarDock);
            AddDockControl(GetDockControls(this.barManager), this.bottomBarDock);
            AddDockControl(GetDockControls(this.barManager), this.leftBarDock);
            AddDockControl(GetDockControls(this.barManager), this.rightBarDock);
            SetManagerForm(this.barManager, this);
            DevExpress.XtraBars.BarItem[] items = { this.undoItem, this.redoItem, this.fileOpenItem,
                this.printPreviewItem, this.pasteItem, this.cutItem, this.copyItem, this.pasteSpecialItem,
                this.changeFontNameItem, this.changeFontSizeItem, this.fontSizeIncreaseItem,
                this.fontSizeDecreaseItem, this.toggleFontBoldItem, this.toggleFontItalicItem,
                this.toggleFontUnderlineItem, this.toggleFontDoubleUnderlineItem, this.toggleFontStrikeoutItem,
                this.toggleFontDoubleStrikeoutItem, this.toggleFontSuperscriptItem, this.toggleFontSubscriptItem,
                this.changeFontColorItem, this.changeFontBackColorItem, this.changeTextCaseItem,
                this.makeTextUpperCaseItem, this.makeTextLowerCaseItem, this.capitalizeEachWordCaseItem,
                this.toggleTextCaseItem, this.clearFormattingItem, this.showFontFormItem, this.toggleBulletedListItem,
                this.toggleNumberingListItem, this.toggleMultiLevelListItem, this.decreaseIndentItem,
                this.increaseIndentItem, this.toggleParagraphAlignmentLeftItem,
                this.toggleParagraphAlignmentCenterItem, this.toggleParagraphAlignmentRightItem,
                this.toggleParagraphAlignmentJustifyItem, this.toggleShowWhitespaceItem,
                this.changeParagraphLineSpacingItem, this.setSingleParagraphSpacingItem,
                this.setSesquialteralParagraphSpacingItem, this.setDoubleParagraphSpacingItem,
                this.showLineSpacingFormItem, this.addSpacingBeforeParagraphItem,
                this.removeSpacingBeforeParagraphItem, this.addSpacingAfterParagraphItem,
                this.removeSpacingAfterParagraphItem, this.changeParagraphBackColorItem, this.showParagraphFormItem,
                this.changeStyleItem, this.showEditStyleFormItem, this.findItem, this.replaceItem,
                this.insertPageBreakItem2, this.insertTableItem, this.insertBookmarkItem, this.insertHyperlinkItem,
                this.editPageHeaderItem, this.editPageFooterItem, this.insertPageNumberItem, this.insertPageCountItem,
                this.insertTextBoxItem, this.insertSymbolItem, this.changeSectionPageMarginsItem,
                this.setNormalSectionPageMarginsItem, this.setNarrowSectionPageMarginsItem,
                this.setModerateSectionPageMarginsItem, this.setWideSectionPageMarginsItem,
                this.showPageMarginsSetupFormItem, this.changeSectionPageOrientationItem,
                this.setPortraitPageOrientationItem, this.setLandscapePageOrientationItem,
                this.changeSectionPaperKindItem, this.changeSectionColumnsItem, this.setSectionOneColumnItem,
                this.setSectionTwoColumnsItem, this.setSectionThreeColumnsItem, this.showColumnsSetupFormItem,
                this.insertBreakItem, this.insertPageBreakItem, this.insertColumnBreakItem,
                this.insertSectionBreakNextPageItem, this.insertSectionBreakEvenPageItem,
                this.insertSectionBreakOddPageItem, this.changeSectionLineNumberingItem,
                this.setSectionLineNumberingNoneItem, this.setSectionLineNumberingContinuousItem,
                this.setSectionLineNumberingRestartNewPageItem, this.setSectionLineNumberingRestartNewSectionItem,
                this.toggleParagraphSuppressLineNumbersItem, this.showLineNumberingFormItem, this.changePageColorItem,
                this.insertTableOfContentsItem, this.updateTableOfContentsItem,
                this.addParagraphsToTableOfContentItem, this.headingLevelItem1, this.headingLevelItem2,
                this.headingLevelItem3, this.headingLevelItem4, this.headingLevelItem5, this.headingLevelItem6,
                this.headingLevelItem7, this.headingLevelItem8, this.headingLevelItem9, this.headingLevelItem10,
                this.insertCaptionPlaceholderItem, this.insertFiguresCaptionItems, this.insertTablesCaptionItems,
                this.insertEquationsCaptionItems, this.insertTableOfFiguresPlaceholderItem,
                this.insertTableOfFiguresItems, this.insertTableOfTablesItems, this.insertTableOfEquationsItems,
                this.updateTableOfFiguresItem, this.insertMergeFieldItem, this.showAllFieldCodesItem,
                this.showAllFieldResultsItem, this.toggleViewMergedDataItem, this.checkSpellingItem,
                this.changeLanguageItem, this.protectDocumentItem, this.changeRangeEditingPermissionsItem,
                this.unprotectDocumentItem, this.changeCommentItem, this.reviewersItem, this.reviewingPaneItem,
                this.switchToSimpleViewItem, this.switchToDraftViewItem, this.switchToPrintLayoutViewItem,
                this.toggleShowHorizontalRulerItem, this.toggleShowVerticalRulerItem, this.zoomOutItem,
                this.zoomInItem, this.goToPageHeaderItem, this.goToPageFooterItem, this.goToNextHeaderFooterItem,
                this.goToPreviousHeaderFooterItem, this.toggleLinkToPreviousItem, this.toggleDifferentFirstPageItem,
                this.toggleDifferentOddAndEvenPagesItem, this.closePageHeaderFooterItem, this.toggleFirstRowItem,
                this.toggleLastRowItem, this.toggleBandedRowsItem, this.toggleFirstColumnItem,
                this.toggleLastColumnItem, this.toggleBandedColumnsItem, this.galleryChangeTableStyleItem,
                this.changeTableBorderLineStyleItem, this.changeTableBorderLineWeightItem,
                this.changeTableBorderColorItem, this.changeTableBordersItem, this.toggleTableCellsBottomBorderItem,
                this.toggleTableCellsTopBorderItem, this.toggleTableCellsLeftBorderItem,
                this.toggleTableCellsRightBorderItem, this.resetTableCellsAllBordersItem,
                this.toggleTableCellsAllBordersItem, this.toggleTableCellsOutsideBorderItem,
                this.toggleTableCellsInsideBorderItem, this.toggleTableCellsInsideHorizontalBorderItem,
                this.toggleTableCellsInsideVerticalBorderItem, this.toggleShowTableGridLinesItem,
                this.changeTableCellsShadingItem, this.selectTableElementsItem, this.selectTableCellItem,
                this.selectTableColumnItem, this.selectTableRowItem, this.selectTableItem,
                this.showTablePropertiesFormItem, this.deleteTableElementsItem, this.showDeleteTableCellsFormItem,
                this.deleteTableColumnsItem, this.deleteTableRowsItem, this.deleteTableItem,
                this.insertTableRowAboveItem, this.insertTableRowBelowItem, this.insertTableColumnToLeftItem,
                this.insertTableColumnToRightItem, this.showInsertTableCellsFormItem, this.toggleTableAutoFitItem,
                this.toggleTableAutoFitContentsItem, this.toggleTableAutoFitWindowItem,
                this.toggleTableFixedColumnWidthItem, this.toggleTableCellsTopLeftAlignmentItem,
                this.toggleTableCellsMiddleLeftAlignmentItem, this.toggleTableCellsBottomLeftAlignmentItem,
                this.toggleTableCellsTopCenterAlignmentItem, this.toggleTableCellsMiddleCenterAlignmentItem,
                this.toggleTableCellsBottomCenterAlignmentItem, this.toggleTableCellsTopRightAlignmentItem,
                this.toggleTableCellsMiddleRightAlignmentItem, this.toggleTableCellsBottomRightAlignmentItem,
                this.showTableOptionsFormItem, this.changeFloatingObjectFillColorItem,
                this.changeFloatingObjectOutlineColorItem, this.changeFloatingObjectOutlineWeightItem,
                this.changeFloatingObjectTextWrapTypeItem, this.setFloatingObjectSquareTextWrapTypeItem,
                this.setFloatingObjectTightTextWrapTypeItem, this.setFloatingObjectThroughTextWrapTypeItem,
                this.setFloatingObjectTopAndBottomTextWrapTypeItem, this.setFloatingObjectBehindTextWrapTypeItem,
                this.setFloatingObjectInFrontOfTextWrapTypeItem, this.changeFloatingObjectAlignmentItem,
                this.setFloatingObjectTopLeftAlignmentItem, this.setFloatingObjectTopCenterAlignmentItem,
                this.setFloatingObjectTopRightAlignmentItem, this.setFloatingObjectMiddleLeftAlignmentItem,
                this.setFloatingObjectMiddleCenterAlignmentItem, this.setFloatingObjectMiddleRightAlignmentItem,
                this.setFloatingObjectBottomLeftAlignmentItem, this.setFloatingObjectBottomCenterAlignmentItem,
                this.setFloatingObjectBottomRightAlignmentItem, this.floatingObjectBringForwardSubItem,
                this.floatingObjectBringForwardItem, this.floatingObjectBringToFrontItem,
                this.floatingObjectBringInFrontOfTextItem, this.floatingObjectSendBackwardSubItem,
                this.floatingObjectSendBackwardItem, this.floatingObjectSendToBackItem,
                this.floatingObjectSendBehindTextItem, this.insertPictureItem, this.insertFloatingPictureItem,
                this.showSplitTableCellsForm, this.splitTableItem };
            AddBarItems(GetItems(this.barManager), items);
            SetMaxItemId(this.barManager, items.Length);
            DevExpress.XtraEditors.Repository.RepositoryItem[] repositoryItems = { this.fontNameEdit,
                this.fontSizeEdit, this.styleEdit, this.borderLineStyleEdit, this.borderLineWeightEdit,
                this.floatingObjectOutlineWeightEdit };
            AddRepositoryItems(GetRepositoryItems(this.barManager), repositoryItems);
            // 
            // bars: each links the items declared after it up to the next bar;
            // 
            // the items of a drop-down are linked in the drop-down
            DevExpress.XtraBars.BarItem[][] barLinks = {
                new DevExpress.XtraBars.BarItem[] { this.undoItem, this.redoItem, this.fileOpenItem,
                    this.printPreviewItem, this.pasteItem, this.cutItem, this.copyItem, this.pasteSpecialItem },
                new DevExpress.XtraBars.BarItem[] { this.changeFontNameItem, this.changeFontSizeItem,
                    this.fontSizeIncreaseItem, this.fontSizeDecreaseItem, this.toggleFontBoldItem,
                    this.toggleFontItalicItem, this.toggleFontUnderlineItem, this.toggleFontDoubleUnderlineItem,
                    this.toggleFontStrikeoutItem, this.toggleFontDoubleStrikeoutItem, this.toggleFontSuperscriptItem,
                    this.toggleFontSubscriptItem, this.changeFontColorItem, this.changeFontBackColorItem,
                    this.changeTextCaseItem, this.clearFormattingItem, this.showFontFormItem },
                new DevExpress.XtraBars.BarItem[] { this.toggleBulletedListItem, this.toggleNumberingListItem,
                    this.toggleMultiLevelListItem, this.decreaseIndentItem, this.increaseIndentItem,
                    this.toggleParagraphAlignmentLeftItem, this.toggleParagraphAlignmentCenterItem,
                    this.toggleParagraphAlignmentRightItem, this.toggleParagraphAlignmentJustifyItem,
                    this.toggleShowWhitespaceItem, this.changeParagraphLineSpacingItem,
                    this.addSpacingBeforeParagraphItem, this.removeSpacingBeforeParagraphItem,
                    this.addSpacingAfterParagraphItem, this.removeSpacingAfterParagraphItem,
                    this.changeParagraphBackColorItem, this.showParagraphFormItem, this.changeStyleItem,
                    this.showEditStyleFormItem },
                new DevExpress.XtraBars.BarItem[] { this.findItem, this.replaceItem, this.insertPageBreakItem2 },
                new DevExpress.XtraBars.BarItem[] { this.insertTableItem, this.insertBookmarkItem,
                    this.insertHyperlinkItem, this.editPageHeaderItem, this.editPageFooterItem,
                    this.insertPageNumberItem, this.insertPageCountItem, this.insertTextBoxItem },
                new DevExpress.XtraBars.BarItem[] { this.insertSymbolItem, this.changeSectionPageMarginsItem,
                    this.changeSectionPageOrientationItem, this.setPortraitPageOrientationItem,
                    this.setLandscapePageOrientationItem, this.changeSectionPaperKindItem,
                    this.changeSectionColumnsItem, this.setSectionOneColumnItem, this.setSectionTwoColumnsItem,
                    this.setSectionThreeColumnsItem, this.showColumnsSetupFormItem, this.insertBreakItem,
                    this.changeSectionLineNumberingItem, this.setSectionLineNumberingNoneItem,
                    this.setSectionLineNumberingContinuousItem, this.setSectionLineNumberingRestartNewPageItem,
                    this.setSectionLineNumberingRestartNewSectionItem, this.toggleParagraphSuppressLineNumbersItem,
                    this.showLineNumberingFormItem, this.changePageColorItem, this.insertTableOfContentsItem,
                    this.updateTableOfContentsItem, this.addParagraphsToTableOfContentItem, this.headingLevelItem1,
                    this.headingLevelItem2, this.headingLevelItem3, this.headingLevelItem4, this.headingLevelItem5,
                    this.headingLevelItem6, this.headingLevelItem7, this.headingLevelItem8, this.headingLevelItem9,
                    this.headingLevelItem10, this.insertCaptionPlaceholderItem, this.insertFiguresCaptionItems,
                    this.insertTablesCaptionItems, this.insertEquationsCaptionItems,
                    this.insertTableOfFiguresPlaceholderItem, this.insertTableOfFiguresItems,
                    this.insertTableOfTablesItems, this.insertTableOfEquationsItems, this.updateTableOfFiguresItem,
                    this.insertMergeFieldItem, this.showAllFieldCodesItem, this.showAllFieldResultsItem,
                    this.toggleViewMergedDataItem, this.checkSpellingItem, this.changeLanguageItem,
                    this.protectDocumentItem, this.changeRangeEditingPermissionsItem, this.unprotectDocumentItem,
                    this.changeCommentItem, this.reviewersItem, this.reviewingPaneItem, this.switchToSimpleViewItem,
                    this.switchToDraftViewItem, this.switchToPrintLayoutViewItem, this.toggleShowHorizontalRulerItem,
                    this.toggleShowVerticalRulerItem, this.zoomOutItem, this.zoomInItem, this.goToPageHeaderItem,
                    this.goToPageFooterItem, this.goToNextHeaderFooterItem, this.goToPreviousHeaderFooterItem,
                    this.toggleLinkToPreviousItem, this.toggleDifferentFirstPageItem,
                    this.toggleDifferentOddAndEvenPagesItem, this.closePageHeaderFooterItem, this.toggleFirstRowItem,
                    this.toggleLastRowItem, this.toggleBandedRowsItem, this.toggleFirstColumnItem,
                    this.toggleLastColumnItem, this.toggleBandedColumnsItem, this.galleryChangeTableStyleItem,
                    this.changeTableBorderLineStyleItem, this.changeTableBorderLineWeightItem,
                    this.changeTableBorderColorItem, this.changeTableBordersItem,
                    this.toggleTableCellsBottomBorderItem, this.toggleTableCellsTopBorderItem,
                    this.toggleTableCellsLeftBorderItem, this.toggleTableCellsRightBorderItem,
                    this.resetTableCellsAllBordersItem, this.toggleTableCellsAllBordersItem,
                    this.toggleTableCellsOutsideBorderItem, this.toggleTableCellsInsideBorderItem,
                    this.toggleTableCellsInsideHorizontalBorderItem, this.toggleTableCellsInsideVerticalBorderItem,
                    this.toggleShowTableGridLinesItem, this.changeTableCellsShadingItem, this.selectTableElementsItem,
                    this.showTablePropertiesFormItem, this.deleteTableElementsItem, this.showDeleteTableCellsFormItem,
                    this.deleteTableColumnsItem, this.deleteTableRowsItem, this.deleteTableItem,
                    this.insertTableRowAboveItem, this.insertTableRowBelowItem, this.insertTableColumnToLeftItem,
                    this.insertTableColumnToRightItem, this.showInsertTableCellsFormItem, this.toggleTableAutoFitItem,
                    this.toggleTableCellsTopLeftAlignmentItem, this.toggleTableCellsMiddleLeftAlignmentItem,
                    this.toggleTableCellsBottomLeftAlignmentItem, this.toggleTableCellsTopCenterAlignmentItem,
                    this.toggleTableCellsMiddleCenterAlignmentItem, this.toggleTableCellsBottomCenterAlignmentItem,
                    this.toggleTableCellsTopRightAlignmentItem, this.toggleTableCellsMiddleRightAlignmentItem,
                    this.toggleTableCellsBottomRightAlignmentItem, this.showTableOptionsFormItem,
                    this.changeFloatingObjectFillColorItem, this.changeFloatingObjectOutlineColorItem,
                    this.changeFloatingObjectOutlineWeightItem, this.changeFloatingObjectTextWrapTypeItem,
                    this.changeFloatingObjectAlignmentItem, this.setFloatingObjectTopLeftAlignmentItem,
                    this.setFloatingObjectTopCenterAlignmentItem, this.setFloatingObjectTopRightAlignmentItem,
                    this.setFloatingObjectMiddleLeftAlignmentItem, this.setFloatingObjectMiddleCenterAlignmentItem,
                    this.setFloatingObjectMiddleRightAlignmentItem, this.setFloatingObjectBottomLeftAlignmentItem,
                    this.setFloatingObjectBottomCenterAlignmentItem, this.setFloatingObjectBottomRightAlignmentItem,
                    this.floatingObjectBringForwardSubItem, this.floatingObjectSendBackwardSubItem,
                    this.insertPictureItem, this.insertFloatingPictureItem, this.showSplitTableCellsForm,
                    this.splitTableItem }
            };
            for (int i = 0; i < bars.Length; i++) {
                ((DevExpress.XtraRichEdit.UI.ControlCommandBarBase) bars[i]).Control = this.richEditor;
                SetDockColumn(bars[i], 0);
                SetDockRow(bars[i], i);
                SetBarDockStyle(bars[i], DevExpress.XtraBars.BarDockStyle.Top);
                SetBarOffset(bars[i], 0);
                AddLinkPersistInfos(GetLinksPersistInfo(bars[i]), Links(barLinks[i]));
            }
            // 
            // items
            // 
            string[] itemNames = { "undoItem", "redoItem", "fileOpenItem", "printPreviewItem", "pasteItem", "cutItem",
                "copyItem", "pasteSpecialItem", "changeFontNameItem", "changeFontSizeItem", "fontSizeIncreaseItem",
                "fontSizeDecreaseItem", "toggleFontBoldItem", "toggleFontItalicItem", "toggleFontUnderlineItem",
                "toggleFontDoubleUnderlineItem", "toggleFontStrikeoutItem", "toggleFontDoubleStrikeoutItem",
                "toggleFontSuperscriptItem", "toggleFontSubscriptItem", "changeFontColorItem",
                "changeFontBackColorItem", "changeTextCaseItem", "makeTextUpperCaseItem", "makeTextLowerCaseItem",
                "capitalizeEachWordCaseItem", "toggleTextCaseItem", "clearFormattingItem", "showFontFormItem",
                "toggleBulletedListItem", "toggleNumberingListItem", "toggleMultiLevelListItem", "decreaseIndentItem",
                "increaseIndentItem", "toggleParagraphAlignmentLeftItem", "toggleParagraphAlignmentCenterItem",
                "toggleParagraphAlignmentRightItem", "toggleParagraphAlignmentJustifyItem",
                "toggleShowWhitespaceItem", "changeParagraphLineSpacingItem", "setSingleParagraphSpacingItem",
                "setSesquialteralParagraphSpacingItem", "setDoubleParagraphSpacingItem", "showLineSpacingFormItem",
                "addSpacingBeforeParagraphItem", "removeSpacingBeforeParagraphItem", "addSpacingAfterParagraphItem",
                "removeSpacingAfterParagraphItem", "changeParagraphBackColorItem", "showParagraphFormItem",
                "changeStyleItem", "showEditStyleFormItem", "findItem", "replaceItem", "insertPageBreakItem2",
                "insertTableItem", "insertBookmarkItem", "insertHyperlinkItem", "editPageHeaderItem",
                "editPageFooterItem", "insertPageNumberItem", "insertPageCountItem", "insertTextBoxItem",
                "insertSymbolItem", "changeSectionPageMarginsItem", "setNormalSectionPageMarginsItem",
                "setNarrowSectionPageMarginsItem", "setModerateSectionPageMarginsItem",
                "setWideSectionPageMarginsItem", "showPageMarginsSetupFormItem", "changeSectionPageOrientationItem",
                "setPortraitPageOrientationItem", "setLandscapePageOrientationItem", "changeSectionPaperKindItem",
                "changeSectionColumnsItem", "setSectionOneColumnItem", "setSectionTwoColumnsItem",
                "setSectionThreeColumnsItem", "showColumnsSetupFormItem", "insertBreakItem", "insertPageBreakItem",
                "insertColumnBreakItem", "insertSectionBreakNextPageItem", "insertSectionBreakEvenPageItem",
                "insertSectionBreakOddPageItem", "changeSectionLineNumberingItem", "setSectionLineNumberingNoneItem",
                "setSectionLineNumberingContinuousItem", "setSectionLineNumberingRestartNewPageItem",
                "setSectionLineNumberingRestartNewSectionItem", "toggleParagraphSuppressLineNumbersItem",
                "showLineNumberingFormItem", "changePageColorItem", "insertTableOfContentsItem",
                "updateTableOfContentsItem", "addParagraphsToTableOfContentItem", "headingLevelItem1",
                "headingLevelItem2", "headingLevelItem3", "headingLevelItem4", "headingLevelItem5",
                "headingLevelItem6", "headingLevelItem7", "headingLevelItem8", "headingLevelItem9",
                "headingLevelItem10", "insertCaptionPlaceholderItem", "insertFiguresCaptionItems",
                "insertTablesCaptionItems", "insertEquationsCaptionItems", "insertTableOfFiguresPlaceholderItem",
                "insertTableOfFiguresItems", "insertTableOfTablesItems", "insertTableOfEquationsItems",
                "updateTableOfFiguresItem", "insertMergeFieldItem", "showAllFieldCodesItem",
                "showAllFieldResultsItem", "toggleViewMergedDataItem", "checkSpellingItem", "changeLanguageItem",
                "protectDocumentItem", "changeRangeEditingPermissionsItem", "unprotectDocumentItem",
                "changeCommentItem", "reviewersItem", "reviewingPaneItem", "switchToSimpleViewItem",
                "switchToDraftViewItem", "switchToPrintLayoutViewItem", "toggleShowHorizontalRulerItem",
                "toggleShowVerticalRulerItem", "zoomOutItem", "zoomInItem", "goToPageHeaderItem",
                "goToPageFooterItem", "goToNextHeaderFooterItem", "goToPreviousHeaderFooterItem",
                "toggleLinkToPreviousItem", "toggleDifferentFirstPageItem", "toggleDifferentOddAndEvenPagesItem",
                "closePageHeaderFooterItem", "toggleFirstRowItem", "toggleLastRowItem", "toggleBandedRowsItem",
                "toggleFirstColumnItem", "toggleLastColumnItem", "toggleBandedColumnsItem",
                "galleryChangeTableStyleItem", "changeTableBorderLineStyleItem", "changeTableBorderLineWeightItem",
                "changeTableBorderColorItem", "changeTableBordersItem", "toggleTableCellsBottomBorderItem",
                "toggleTableCellsTopBorderItem", "toggleTableCellsLeftBorderItem", "toggleTableCellsRightBorderItem",
                "resetTableCellsAllBordersItem", "toggleTableCellsAllBordersItem",
                "toggleTableCellsOutsideBorderItem", "toggleTableCellsInsideBorderItem",
                "toggleTableCellsInsideHorizontalBorderItem", "toggleTableCellsInsideVerticalBorderItem",
                "toggleShowTableGridLinesItem", "changeTableCellsShadingItem", "selectTableElementsItem",
                "selectTableCellItem", "selectTableColumnItem", "selectTableRowItem", "selectTableItem",
                "showTablePropertiesFormItem", "deleteTableElementsItem", "showDeleteTableCellsFormItem",
                "deleteTableColumnsItem", "deleteTableRowsItem", "deleteTableItem", "insertTableRowAboveItem",
                "insertTableRowBelowItem", "insertTableColumnToLeftItem", "insertTableColumnToRightItem",
                "showInsertTableCellsFormItem", "toggleTableAutoFitItem", "toggleTableAutoFitContentsItem",
                "toggleTableAutoFitWindowItem", "toggleTableFixedColumnWidthItem",
                "toggleTableCellsTopLeftAlignmentItem", "toggleTableCellsMiddleLeftAlignmentItem",
                "toggleTableCellsBottomLeftAlignmentItem", "toggleTableCellsTopCenterAlignmentItem",
                "toggleTableCellsMiddleCenterAlignmentItem", "toggleTableCellsBottomCenterAlignmentItem",
                "toggleTableCellsTopRightAlignmentItem", "toggleTableCellsMiddleRightAlignmentItem",
                "toggleTableCellsBottomRightAlignmentItem", "showTableOptionsFormItem",
                "changeFloatingObjectFillColorItem", "changeFloatingObjectOutlineColorItem",
                "changeFloatingObjectOutlineWeightItem", "changeFloatingObjectTextWrapTypeItem",
                "setFloatingObjectSquareTextWrapTypeItem", "setFloatingObjectTightTextWrapTypeItem",
                "setFloatingObjectThroughTextWrapTypeItem", "setFloatingObjectTopAndBottomTextWrapTypeItem",
                "setFloatingObjectBehindTextWrapTypeItem", "setFloatingObjectInFrontOfTextWrapTypeItem",
                "changeFloatingObjectAlignmentItem", "setFloatingObjectTopLeftAlignmentItem",
                "setFloatingObjectTopCenterAlignmentItem", "setFloatingObjectTopRightAlignmentItem",
                "setFloatingObjectMiddleLeftAlignmentItem", "setFloatingObjectMiddleCenterAlignmentItem",
                "setFloatingObjectMiddleRightAlignmentItem", "setFloatingObjectBottomLeftAlignmentItem",
                "setFloatingObjectBottomCenterAlignmentItem", "setFloatingObjectBottomRightAlignmentItem",
                "floatingObjectBringForwardSubItem", "floatingObjectBringForwardItem",
                "floatingObjectBringToFrontItem", "floatingObjectBringInFrontOfTextItem",
                "floatingObjectSendBackwardSubItem", "floatingObjectSendBackwardItem", "floatingObjectSendToBackItem",
                "floatingObjectSendBehindTextItem", "insertPictureItem", "insertFloatingPictureItem",
                "showSplitTableCellsForm", "splitTableItem" };
            for (int i = 0; i < items.Length; i++) {
                SetBarItemId(items[i], i);
                SetBarItemName(items[i], itemNames[i]);
            }
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.changeTextCaseItem), Links(
                this.makeTextUpperCaseItem, this.makeTextLowerCaseItem, this.capitalizeEachWordCaseItem,
                this.toggleTextCaseItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.changeParagraphLineSpacingItem), Links(
                this.setSingleParagraphSpacingItem, this.setSesquialteralParagraphSpacingItem,
                this.setDoubleParagraphSpacingItem, this.showLineSpacingFormItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.changeSectionPageMarginsItem), Links(
                this.setNormalSectionPageMarginsItem, this.setNarrowSectionPageMarginsItem,
                this.setModerateSectionPageMarginsItem, this.setWideSectionPageMarginsItem,
                this.showPageMarginsSetupFormItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.insertBreakItem), Links(this.insertPageBreakItem,
                this.insertColumnBreakItem, this.insertSectionBreakNextPageItem, this.insertSectionBreakEvenPageItem,
                this.insertSectionBreakOddPageItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.selectTableElementsItem), Links(
                this.selectTableCellItem, this.selectTableColumnItem, this.selectTableRowItem, this.selectTableItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.toggleTableAutoFitItem), Links(
                this.toggleTableAutoFitContentsItem, this.toggleTableAutoFitWindowItem,
                this.toggleTableFixedColumnWidthItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.changeFloatingObjectTextWrapTypeItem), Links(
                this.setFloatingObjectSquareTextWrapTypeItem, this.setFloatingObjectTightTextWrapTypeItem,
                this.setFloatingObjectThroughTextWrapTypeItem, this.setFloatingObjectTopAndBottomTextWrapTypeItem,
                this.setFloatingObjectBehindTextWrapTypeItem, this.setFloatingObjectInFrontOfTextWrapTypeItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.floatingObjectBringForwardSubItem), Links(
                this.floatingObjectBringForwardItem, this.floatingObjectBringToFrontItem,
                this.floatingObjectBringInFrontOfTextItem));
            AddLinkPersistInfos(GetContainerLinksPersistInfo(this.floatingObjectSendBackwardSubItem), Links(
                this.floatingObjectSendBackwardItem, this.floatingObjectSendToBackItem,
                this.floatingObjectSendBehindTextItem));
            SetBarEditRepository(this.changeFontNameItem, this.fontNameEdit);
            SetBarEditRepository(this.changeFontSizeItem, this.fontSizeEdit);
            SetBarEditRepository(this.changeStyleItem, this.styleEdit);
            SetBarEditRepository(this.changeTableBorderLineStyleItem, this.borderLineStyleEdit);
            SetBarEditRepository(this.changeTableBorderLineWeightItem, this.borderLineWeightEdit);
            SetBarEditRepository(this.changeFloatingObjectOutlineWeightItem, this.floatingObjectOutlineWeightEdit);
            DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem[] headingLevelItems = { this.headingLevelItem1,
                this.headingLevelItem2, this.headingLevelItem3, this.headingLevelItem4, this.headingLevelItem5,
                this.headingLevelItem6, this.headingLevelItem7, this.headingLevelItem8, this.headingLevelItem9,
                this.headingLevelItem10 };
            // level 0 is body text, levels 1 to 9 the headings
            for (int i = 0; i < headingLevelItems.Length; i++) {
                SetOutlineLevel(headingLevelItems[i], i);
            }
            // 
            // galleryChangeTableStyleItem
            // 
            SetGalleryColumnCount(GetGallery(this.galleryChangeTableStyleItem), 3);
            tableStylesGroup.Caption = "Table Styles";
            AddGalleryGroups(GetGalleryGroups(GetGallery(this.galleryChangeTableStyleItem)), new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { tableStylesGroup });
            SetGalleryImageSize(GetGallery(this.galleryChangeTableStyleItem), new System.Drawing.Size(65, 46));
            // 
            // table border pickers start at a single black line
            // 
            SetBorderColor(borderInfo, GetDefaultBorderColor());
            SetBorderFrame(borderInfo, false);
            SetBorderOffset(borderInfo, 0);
            SetBorderShadow(borderInfo, false);
            SetBorderStyle(borderInfo, DevExpress.XtraRichEdit.Model.BorderLineStyle.Single);
            SetBorderWidth(borderInfo, 10);
            SetBarEditValue(this.changeTableBorderLineStyleItem, borderInfo);
            SetBarEditValue(this.changeTableBorderLineWeightItem, 20);
            // 
            // repository items
            // 
            string[] repositoryItemNames = { "fontNameEdit", "fontSizeEdit", "styleEdit", "borderLineStyleEdit",
                "borderLineWeightEdit", "floatingObjectOutlineWeightEdit" };
            for (int i = 0; i < repositoryItems.Length; i++) {
                SetAutoHeight(repositoryItems[i], false);
                AddEditorButtons(GetEditButtons(repositoryItems[i]), new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
                SetRepositoryItemName(repositoryItems[i], repositoryItemNames[i]);
            }
            SetFontSizeEditControl(this.fontSizeEdit, this.richEditor);
            SetStyleEditControl(this.styleEdit, this.richEditor);
            SetBorderLineStyleControl(this.borderLineStyleEdit, this.richEditor);
            SetBorderLineWeightControl(this.borderLineWeightEdit, this.richEditor);
            this.floatingObjectOutlineWeightEdit.Control = this.richEditor;
            // 
            // dock controls
            // 
            DevExpress.XtraBars.BarDockControl[] dockControls = { this.topBarDock, this.bottomBarDock, this.leftBarDock, this.rightBarDock };
            System.Windows.Forms.DockStyle[] dockStyles = {
                System.Windows.Forms.DockStyle.Top, System.Windows.Forms.DockStyle.Bottom,
                System.Windows.Forms.DockStyle.Left, System.Windows.Forms.DockStyle.Right };
            for (int i = 0; i < dockControls.Length; i++) {
                SetCausesValidation(dockControls[i], false);
                SetDockControlDock(dockControls[i], dockStyles[i]);
            }
            // 
            // richEditBarController
            // 
            this.richEditBarController.BarItems.AddRange(items);
            this.richEditBarController.Control = this.richEditor;
            // 
            // RichEditControl
            // 
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(6F, 12F));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            AddChildControl(GetContainerControls(this), this.panelControl);
            AddChildControl(GetContainerControls(this), this.leftBarDock);
            AddChildControl(GetContainerControls(this), this.rightBarDock);
            AddChildControl(GetContainerControls(this), this.bottomBarDock);
            AddChildControl(GetContainerControls(this), this.topBarDock);
            SetContainerName(this, "RichEditControl");
            SetContainerSize(this, new System.Drawing.Size(800, 600));
            EndInitializeControl(this.barManager);
            EndInitializeControl(this.panelControl);
            ResumeControlLayout(this.panelControl, false);
            ResumeContainerLayout(this, false);
            this.PerformLayout();
        }
    }
}
