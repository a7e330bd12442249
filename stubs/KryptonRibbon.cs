// A stand-in for the Krypton ribbon, which no registry here serves: the items and members the binds use.
namespace ComponentFactory.Krypton.Ribbon
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// A ribbon item that shows an action's state and can be clicked.
    /// </summary>
    public class KryptonRibbonGroupItem : Component
    {
        public event EventHandler Click;

        public string TextLine1 { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public Keys ShortcutKeys { get; set; }
        public string ToolTipBody { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>
        /// Raises Click as a user's click on the ribbon would.
        /// </summary>
        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
    }

    public class KryptonRibbonGroupCheckBox : KryptonRibbonGroupItem
    {
    }
}
