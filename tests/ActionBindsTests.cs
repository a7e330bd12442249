/*
 * Checks both bind kinds, one per ribbon item. Update should copy every action property onto the
 * item, and a click should run the action's Execute handlers. A bind with no action should leave
 * the item alone, and Dispose should stop clicks from reaching the action. Each theory runs once
 * for every item in Items.
 */
namespace GarteTo.Reporting.Designer.Tests
{
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Ribbon;
    using GarteTo.Reporting.Designer.RibbonUI;
    using GarteTo.Reporting.Windows.Forms.Commands;
    using GarteTo.Reporting.Windows.Forms.ItemActions;
    using Xunit;

    public class ActionBindsTests
    {
        /// <summary>
        /// Counts Execute calls on the action made by Bind. xUnit creates a new instance of the
        /// class for each test case, so the count starts at zero in each.
        /// </summary>
        int runs;

        public static TheoryData<KryptonRibbonGroupItem> Items => new TheoryData<KryptonRibbonGroupItem> { new KryptonRibbonGroupButton(), new KryptonRibbonGroupCheckBox() };

        ActionBind Bind(KryptonRibbonGroupItem item, bool withAction)
        {
            KryptonRibbonGroupButton button = item as KryptonRibbonGroupButton;
            // Picks the bind type from the item's runtime type. Any item that is not a button is
            // cast to a check box, so another item type would throw InvalidCastException.
            ActionBind bind = button != null ? (ActionBind)new KryptonRibbonGroupButtonActionBind(button) : new KryptonRibbonGroupCheckBoxActionBind((KryptonRibbonGroupCheckBox)item);
            if (withAction)
            {
                bind.Action = new ItemAction { Text = "Save && &Close", Enabled = false, Checked = true, Shortcut = Shortcut.CtrlS, ToolTip = "Saves", Visible = false, Tag = 7 };
                bind.Action.Execute += delegate { runs++; };
            }
            return bind;
        }

        [Theory, MemberData(nameof(Items))]
        public void AClickRunsTheActionAndUpdateShowsIt(KryptonRibbonGroupItem item)
        {
            Bind(item, true).Update();
            item.PerformClick();
            Assert.Equal(1, runs);
            Assert.Equal("Save & Close", item.TextLine1);
            Assert.False(item.Enabled);
            Assert.True(item.Checked);
            Assert.Equal(Keys.Control | Keys.S, item.ShortcutKeys);
            Assert.Equal("Saves", item.ToolTipBody);
            Assert.False(item.Visible);
            Assert.Equal(7, item.Tag);
        }

        [Theory, MemberData(nameof(Items))]
        public void WithNoActionAClickAndUpdateChangeNothing(KryptonRibbonGroupItem item)
        {
            item.TextLine1 = "Old";
            Bind(item, false).Update();
            item.PerformClick();
            Assert.Equal("Old", item.TextLine1);
        }

        [Theory, MemberData(nameof(Items))]
        public void AClickAfterDisposeRunsNothing(KryptonRibbonGroupItem item)
        {
            Bind(item, true).Dispose();
            item.PerformClick();
            Assert.Equal(0, runs);
        }
    }
}
