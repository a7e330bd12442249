/*
 * Wires two designer actions to a ribbon button and a ribbon check box through their binds. For
 * each pair, it copies the action's state onto the item, prints the item, clicks it, disposes the
 * bind and clicks again.
 */
namespace Example
{
    using System;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Ribbon;
    using GarteTo.Reporting.Designer.RibbonUI;
    using GarteTo.Reporting.Windows.Forms.Commands;
    using GarteTo.Reporting.Windows.Forms.ItemActions;

    /// <summary>
    /// Does the designer's part: binds two ribbon items, shows and clicks them.
    /// </summary>
    class Program
    {
        static void Main()
        {
            ItemAction save = new ItemAction { Text = "Save && &Close", Shortcut = Shortcut.CtrlS };
            ItemAction grid = new ItemAction { Text = "&Grid", Checked = true };
            save.Execute += delegate { Console.WriteLine("  save ran"); };
            grid.Execute += delegate { Console.WriteLine("  grid ran"); };
            KryptonRibbonGroupButton button = new KryptonRibbonGroupButton();
            KryptonRibbonGroupCheckBox checkBox = new KryptonRibbonGroupCheckBox();
            // items and binds share an index, so items[i] is the component that binds[i] was built
            // around, and the loop relies on that order.
            KryptonRibbonGroupItem[] items = { button, checkBox };
            ActionBind[] binds = { new KryptonRibbonGroupButtonActionBind(button), new KryptonRibbonGroupCheckBoxActionBind(checkBox) };
            binds[0].Action = save;
            binds[1].Action = grid;
            for (int i = 0; i < 2; i++)
            {
                binds[i].Update();
                Console.WriteLine("{0}: \"{1}\" checked={2} keys={3}", items[i].GetType().Name, items[i].TextLine1, items[i].Checked, items[i].ShortcutKeys);
                items[i].PerformClick();
                binds[i].Dispose();
                Console.WriteLine(" disposed");
                // This click comes after Dispose and checks that the bind has unhooked its item;
                // the tests expect it to run no handler.
                items[i].PerformClick();
            }
        }
    }
}
