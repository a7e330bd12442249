namespace GarteTo.Reporting.Windows.Forms
{
    using System.Windows.Forms;

    /// <summary>
    /// Gives the Keys of a Shortcut: each Shortcut value is the sum of its Keys.
    /// </summary>
    class ShortcutKeys
    {
        public Keys this[Shortcut shortcut]
        {
            get
            {
                return (Keys)shortcut;
            }
        }
    }
}
