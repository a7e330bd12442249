namespace GarteTo.Reporting.Windows.Forms.ItemActions
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// An action of the designer: the state its items show, and the Execute event that does its work.
    /// </summary>
    class ItemAction
    {
        public event EventHandler Execute;

        public string Text { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public Shortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        public void ExecuteAction()
        {
            Execute?.Invoke(this, EventArgs.Empty);
        }
    }
}
