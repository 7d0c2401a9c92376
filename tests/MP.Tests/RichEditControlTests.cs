/*
 * Builds MP.RichEditControl and reads its private fields by reflection. Text must pass through the
 * inner DevExpress editor in both directions. The bar manager must hold six bars in a fixed order,
 * with pinned link counts, with the first and last links bound to the named items, and with unique
 * item ids below MaxItemId.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using Xunit;

namespace MP.Tests
{
    [Collection("UI")]
    public class RichEditControlTests
    {
        /// <summary>
        /// Looks up the field only on the concrete type, not on base types, and throws if it is
        /// absent.
        /// </summary>
        static T Field<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        [Fact]
        public void TextGoesThroughTheInnerEditor()
        {
            using (var control = new MP.RichEditControl())
            {
                control.Text = "first line\nsecond line";

                // Splitting on either line ending lets the check pass whichever newline the editor
                // gives back.
                Assert.Equal(new[] { "first line", "second line" }, control.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
                var editor = Field<DevExpress.XtraRichEdit.RichEditControl>(control, "richEditor");
                Assert.Equal(new[] { "first line", "second line" }, editor.Lines);
                editor.Text = "changed";
                Assert.Equal("changed", control.Text);
            }
        }

        [Fact]
        public void SixBarsLinkTheItemsDeclaredAfterThem()
        {
            using (var control = new MP.RichEditControl())
            {
                var manager = Field<BarManager>(control, "barManager");

                Assert.Equal(new[] { "CommonBar", "FontBar", "ParagraphBar", "EditingBar", "TablesBar", "SymbolsBar" },
                    manager.Bars.Select(b => b.GetType().Name));
                Assert.Equal(new[] { 8, 17, 19, 3, 8, 135 }, manager.Bars.Select(b => b.LinksPersistInfo.Count));
                Assert.Same(Field<BarItem>(control, "undoItem"), manager.Bars[0].LinksPersistInfo[0].Item);
                Assert.Same(Field<BarItem>(control, "splitTableItem"), manager.Bars[5].LinksPersistInfo.Last().Item);
                Assert.Equal(4, Field<BarSubItem>(control, "changeTextCaseItem").LinksPersistInfo.Count);
                // No two items share an Id, and MaxItemId stays above the largest one, so a newly
                // added item cannot collide.
                Assert.Equal(manager.Items.Count, manager.Items.Select(i => i.Id).Distinct().Count());
                Assert.True(manager.MaxItemId > manager.Items.Max(i => i.Id));
            }
        }
    }
}
