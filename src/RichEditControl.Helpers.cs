/*
 * Thin static wrappers for building the rich-text editor and its bars in code. Each one casts its
 * object argument to one WinForms or DevExpress type, then reads or sets a single member, so setup
 * code can build the editor, bar manager, toolbars, galleries and border settings using only
 * object-typed calls. Getters return a child collection or options object as object, and the
 * caller passes it straight into the matching Add or Set helper, for example GetOptions, then
 * GetPrintingOptions, then SetPrintPreviewFormKind. Setup follows the WinForms order: begin-init
 * and suspend first, property and collection calls next, then end-init and resume. No helper keeps
 * state.
 */
namespace MP
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Design;
    using DevExpress.XtraRichEdit.Forms.Design;
    using DevExpress.XtraRichEdit.Model;
    using DevExpress.XtraRichEdit.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class RichEditControl : UserControl
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this or any wrapper below into its caller, so each
        /// stays its own call frame. The Text string comes back typed as object, and the caller
        /// must cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e) => 
            ((Control) e).Text;

        /// <summary>
        /// Returns the constant true without reading any state or argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => 
            true;

        /// <summary>
        /// Returns the constant false without reading any state or argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => 
            false;

        /// <summary>
        /// Assigning HtmlText replaces the whole document in the inner DevExpress editor with the
        /// given markup. A non-string o throws InvalidCastException; a null o is passed through as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHtmlText(object e, object o)
        {
            ((DevExpress.XtraRichEdit.RichEditControl) e).HtmlText = (string) o;
        }

        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is the call below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeCatalog()
        {
            // Static call with no inputs; whatever it sets up is shared by the whole process, not
            // one editor instance.
            Core.Placeholder.Initialize();
        }

        /// <summary>
        /// Works on anything that implements IDisposable; a null argument throws
        /// NullReferenceException before Dispose runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable) e).Dispose();
        }

        /// <summary>
        /// Passes the disposing flag through: true releases managed child resources as well, false
        /// releases only unmanaged ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeContainer(object e, bool o)
        {
            ((RichEditControl) e).Dispose(o);
        }

        /// <summary>
        /// Must be paired with EndInitializeControl on the same object once its properties and
        /// collections are filled. Changes made in between are batched and applied at EndInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitializeControl(object e)
        {
            ((ISupportInitialize) e).BeginInit();
        }

        /// <summary>
        /// Stops layout passes while child controls are added and sized, so they are not rearranged
        /// after every single property set. Pair it with ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// Same call as SuspendControlLayout. It is used for the outer container, which
        /// ResumeContainerLayout later resumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendParentLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// Returns the live ControlCollection, not a copy. Feed it to AddChildControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object e) => 
            ((Control) e).Controls;

        /// <summary>
        /// e must be the collection from GetChildControls or GetContainerControls. Adding a control
        /// re-parents it to that collection's owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object e, object o)
        {
            ((Control.ControlCollection) e).Add((Control) o);
        }

        /// <summary>
        /// Dock takes priority over Location and Size; a docked control is resized by its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, DockStyle o)
        {
            ((Control) e).Dock = o;
        }

        /// <summary>
        /// Only takes effect while the control's Dock is None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((Control) e).Location = o;
        }

        /// <summary>
        /// The name set here is the Name property that the Controls collection can look up by key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// Ignored along the docked axis when Dock is not None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size o)
        {
            ((Control) e).Size = o;
        }

        /// <summary>
        /// Sets the control's position in its parent's Tab key order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((Control) e).TabIndex = o;
        }

        /// <summary>
        /// Picks the layout the inner editor renders, such as print layout or simple view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetActiveViewType(object e, RichEditViewType o)
        {
            ((DevExpress.XtraRichEdit.RichEditControl) e).ActiveViewType = o;
        }

        /// <summary>
        /// Turns hover tooltips in the inner editor on or off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableToolTips(object e, bool o)
        {
            ((DevExpress.XtraRichEdit.RichEditControl) e).EnableToolTips = o;
        }

        /// <summary>
        /// o must implement IDXMenuManager, usually the BarManager; the editor then draws its
        /// context menus through that manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuManager(object e, object o)
        {
            ((DevExpress.XtraRichEdit.RichEditControl) e).MenuManager = (IDXMenuManager) o;
        }

        /// <summary>
        /// First link of the chain that leads to SetPrintPreviewFormKind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptions(object e) => 
            ((DevExpress.XtraRichEdit.RichEditControl) e).Options;

        /// <summary>
        /// Takes the options object from GetOptions and returns its printing sub-options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPrintingOptions(object e) => 
            ((RichEditControlOptionsBase) e).Printing;

        /// <summary>
        /// e must be the object returned by GetPrintingOptions. The value chooses which kind of
        /// preview window the editor opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrintPreviewFormKind(object e, PrintPreviewFormKind o)
        {
            ((PrintingOptions) e).PrintPreviewFormKind = o;
        }

        /// <summary>
        /// Returns the manager's bar collection for AddBars.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBars(object e) => 
            ((BarManager) e).Bars;

        /// <summary>
        /// o must be a Bar array; the bars are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBars(object e, object o)
        {
            ((Bars) e).AddRange((Bar[]) o);
        }

        /// <summary>
        /// Returns the dock-control collection for AddDockControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDockControls(object e) => 
            ((BarManager) e).DockControls;

        /// <summary>
        /// Returns whatever index or count the collection's Add reports; callers can ignore it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddDockControl(object e, object o)
        {
            return ((BarDockControls) e).Add((BarDockControl) o);
        }

        /// <summary>
        /// Sets the host control whose edges the bars dock to; bar dock controls are laid out
        /// inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetManagerForm(object e, object o)
        {
            ((BarManager) e).Form = (Control) o;
        }

        /// <summary>
        /// Returns the manager's flat item list, which every bar item must join before a bar links
        /// to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItems(object e) => 
            ((BarManager) e).Items;

        /// <summary>
        /// o must be a BarItem array; items are registered in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItems(object e, object o)
        {
            ((BarItems) e).AddRange((BarItem[]) o);
        }

        /// <summary>
        /// Keep this above every id assigned through SetBarItemId, so the manager does not reuse an
        /// id when it creates new items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId(object e, int o)
        {
            ((BarManager) e).MaxItemId = o;
        }

        /// <summary>
        /// The manager acts as an editor container; its repository holds the in-place editors used
        /// by BarEditItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object e) => 
            ((ComponentEditorContainer) e).RepositoryItems;

        /// <summary>
        /// o must be a RepositoryItem array. Items added here can then be attached through
        /// SetBarEditRepository.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object e, object o)
        {
            ((RepositoryItemCollection) e).AddRange((RepositoryItem[]) o);
        }

        /// <summary>
        /// Column order of the bar within its dock row. Together with SetDockRow and SetBarOffset
        /// it fixes where the toolbar sits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockColumn(object e, int o)
        {
            ((Bar) e).DockCol = o;
        }

        /// <summary>
        /// Row index within the dock area; bars with equal rows share one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockRow(object e, int o)
        {
            ((Bar) e).DockRow = o;
        }

        /// <summary>
        /// Chooses the edge (top, bottom, left, right) or standalone state for the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarDockStyle(object e, BarDockStyle o)
        {
            ((Bar) e).DockStyle = o;
        }

        /// <summary>
        /// Returns the bar's link list for AddLinkPersistInfos.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLinksPersistInfo(object e) => 
            ((Bar) e).LinksPersistInfo;

        /// <summary>
        /// e may come from GetLinksPersistInfo or GetContainerLinksPersistInfo. Each entry links an
        /// already registered item into the bar or container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLinkPersistInfos(object e, object o)
        {
            ((LinksInfo) e).AddRange((LinkPersistInfo[]) o);
        }

        /// <summary>
        /// Returns the per-bar options object used by the two setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarOptions(object e) => 
            ((Bar) e).OptionsBar;

        /// <summary>
        /// false hides the bar's customization drop-down button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowQuickCustomization(object e, bool o)
        {
            ((BarOptions) e).AllowQuickCustomization = o;
        }

        /// <summary>
        /// false removes the grip border that lets users drag the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawDragBorder(object e, bool o)
        {
            ((BarOptions) e).DrawDragBorder = o;
        }

        /// <summary>
        /// Ids must be unique within one BarManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemId(object e, int o)
        {
            ((BarItem) e).Id = o;
        }

        /// <summary>
        /// Item name stored on the bar item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object e, object o)
        {
            ((BarItem) e).Name = (string) o;
        }

        /// <summary>
        /// Sets how far the bar sits from the start of its dock row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarOffset(object e, int o)
        {
            ((Bar) e).Offset = o;
        }

        /// <summary>
        /// Attaches a repository item, ideally one already added through AddRepositoryItems, as the
        /// in-place editor of this bar item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditRepository(object e, object o)
        {
            ((BarEditItem) e).Edit = (RepositoryItem) o;
        }

        /// <summary>
        /// false keeps the editor at the height the bar gives it instead of sizing to its font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoHeight(object e, bool o)
        {
            ((RepositoryItem) e).AutoHeight = o;
        }

        /// <summary>
        /// Only valid for button-edit repository items, including the font and style pickers; feed
        /// the result to AddEditorButtons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditButtons(object e) => 
            ((RepositoryItemButtonEdit) e).Buttons;

        /// <summary>
        /// o must be an EditorButton array; buttons appear in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object o)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection) e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[]) o);
        }

        /// <summary>
        /// Binds the font-size picker to the editor, so it shows and changes the size at the caret.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFontSizeEditControl(object e, object o)
        {
            ((RepositoryItemRichEditFontSizeEdit) e).Control = (DevExpress.XtraRichEdit.RichEditControl) o;
        }

        /// <summary>
        /// Separate from SetBarItemName because RepositoryItem is not a BarItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object e, object o)
        {
            ((RepositoryItem) e).Name = (string) o;
        }

        /// <summary>
        /// Container items such as sub-menus hold their own link list, filled through
        /// AddLinkPersistInfos.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContainerLinksPersistInfo(object e) => 
            ((BarLinkContainerItem) e).LinksPersistInfo;

        /// <summary>
        /// false means giving focus to this control does not raise Validating on the control that
        /// had focus before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCausesValidation(object e, bool o)
        {
            ((Control) e).CausesValidation = o;
        }

        /// <summary>
        /// BarDockControl is itself a Control; these three setters place the strip along one edge
        /// of the managed form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlDock(object e, DockStyle o)
        {
            ((BarDockControl) e).Dock = o;
        }

        /// <summary>
        /// Only meaningful while the dock control's Dock is None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlLocation(object e, System.Drawing.Point o)
        {
            ((BarDockControl) e).Location = o;
        }

        /// <summary>
        /// Ignored along the docked axis once Dock is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockControlSize(object e, Size o)
        {
            ((BarDockControl) e).Size = o;
        }

        /// <summary>
        /// Binds the paragraph/character style picker to the editor it reads and applies styles to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleEditControl(object e, object o)
        {
            ((RepositoryItemRichEditStyleEdit) e).Control = (DevExpress.XtraRichEdit.RichEditControl) o;
        }

        /// <summary>
        /// The heading level that this item applies to the current paragraph.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOutlineLevel(object e, int o)
        {
            ((SetParagraphHeadingLevelItem) e).OutlineLevel = o;
        }

        /// <summary>
        /// Chooses when the check item draws a check box next to its caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxVisibility(object e, CheckBoxVisibility o)
        {
            ((BarCheckItem) e).CheckBoxVisibility = o;
        }

        /// <summary>
        /// Current selection of the table-style gallery item; o must be a GalleryItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentGalleryItem(object e, object o)
        {
            ((GalleryChangeTableStyleItemBase) e).CurrentItem = (GalleryItem) o;
        }

        /// <summary>
        /// o must be a TableStyle or null. A string or other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentItemStyle(object e, object o)
        {
            ((GalleryChangeTableStyleItem) e).CurrentItemStyle = (TableStyle) o;
        }

        /// <summary>
        /// Same TableStyle cast as SetCurrentItemStyle, but it sets the style currently applied
        /// rather than the highlighted one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentStyle(object e, object o)
        {
            ((GalleryChangeTableStyleItem) e).CurrentStyle = (TableStyle) o;
        }

        /// <summary>
        /// Link to the command that deletes a table style, shown with the gallery.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDeleteItemLink(object e, object o)
        {
            ((GalleryChangeTableStyleItemBase) e).DeleteItemLink = (BarItemLink) o;
        }

        /// <summary>
        /// Returns the inner gallery, which the next three helpers configure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGallery(object e) => 
            ((RibbonGalleryBarItem) e).Gallery;

        /// <summary>
        /// Number of thumbnails per row in the gallery.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGalleryColumnCount(object e, int o)
        {
            ((BaseGallery) e).ColumnCount = o;
        }

        /// <summary>
        /// Returns the group collection for AddGalleryGroups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGalleryGroups(object e) => 
            ((BaseGallery) e).Groups;

        /// <summary>
        /// o must be a GalleryItemGroup array; the groups are appended in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGalleryGroups(object e, object o)
        {
            ((GalleryItemGroupCollection) e).AddRange((GalleryItemGroup[]) o);
        }

        /// <summary>
        /// Thumbnail size for every item in the gallery.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGalleryImageSize(object e, Size o)
        {
            ((BaseGallery) e).ImageSize = o;
        }

        /// <summary>
        /// Link to the command that edits the selected table style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModifyItemLink(object e, object o)
        {
            ((GalleryChangeTableStyleItemBase) e).ModifyItemLink = (BarItemLink) o;
        }

        /// <summary>
        /// Link to the command that creates a table style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewItemLink(object e, object o)
        {
            ((GalleryChangeTableStyleItemBase) e).NewItemLink = (BarItemLink) o;
        }

        /// <summary>
        /// Drop-down that opens when the in-ribbon gallery is expanded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupGallery(object e, object o)
        {
            ((GalleryChangeTableStyleItemBase) e).PopupGallery = (GalleryDropDown) o;
        }

        /// <summary>
        /// Starting border colour passed to SetBorderColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDefaultBorderColor()
        {
            // Always black; no setting or theme is read.
            return System.Drawing.Color.Black;
        }

        /// <summary>
        /// The BorderInfo setters below each change one field of the same border description, so
        /// call them on one instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColor(object e, System.Drawing.Color o)
        {
            ((BorderInfo) e).Color = o;
        }

        /// <summary>
        /// Whether the border is drawn as a frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderFrame(object e, bool o)
        {
            ((BorderInfo) e).Frame = o;
        }

        /// <summary>
        /// Border offset value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderOffset(object e, int o)
        {
            ((BorderInfo) e).Offset = o;
        }

        /// <summary>
        /// Whether a shadow is drawn with the border.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderShadow(object e, bool o)
        {
            ((BorderInfo) e).Shadow = o;
        }

        /// <summary>
        /// Line pattern, such as single, dashed or none, for the border.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object e, BorderLineStyle o)
        {
            ((BorderInfo) e).Style = o;
        }

        /// <summary>
        /// Border line width, stored in the editor's own layout units.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderWidth(object e, int o)
        {
            ((BorderInfo) e).Width = o;
        }

        /// <summary>
        /// Stores o unchanged as the item's value; its type must suit the editor set through
        /// SetBarEditRepository.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditValue(object e, object o)
        {
            ((BarEditItem) e).EditValue = o;
        }

        /// <summary>
        /// Binds the border line-style picker to the editor whose table borders it edits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLineStyleControl(object e, object o)
        {
            ((RepositoryItemBorderLineStyle) e).Control = (DevExpress.XtraRichEdit.RichEditControl) o;
        }

        /// <summary>
        /// Binds the border weight picker to the same editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLineWeightControl(object e, object o)
        {
            ((RepositoryItemBorderLineWeight) e).Control = (DevExpress.XtraRichEdit.RichEditControl) o;
        }

        /// <summary>
        /// Design-time font or DPI dimensions; with SetAutoScaleMode they set the ratio used to
        /// scale child controls at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, SizeF o)
        {
            ((ContainerControl) e).AutoScaleDimensions = o;
        }

        /// <summary>
        /// Chooses whether scaling follows font or DPI; set it after SetAutoScaleDimensions, as the
        /// designer does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode o)
        {
            ((ContainerControl) e).AutoScaleMode = o;
        }

        /// <summary>
        /// Same as GetChildControls, applied to the outer container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContainerControls(object e) => 
            ((Control) e).Controls;

        /// <summary>
        /// Same as SetControlName, applied to the outer container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// Same as SetSize, applied to the outer container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerSize(object e, Size o)
        {
            ((Control) e).Size = o;
        }

        /// <summary>
        /// Closes the BeginInitializeControl bracket; batched property changes take effect here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitializeControl(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// Pass false to defer the layout pass until a later ResumeLayout or PerformLayout; true
        /// lays out at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Resumes the outer container last, after every child has been resumed and initialized, so
        /// one final layout pass sees the finished tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }
    }
}
