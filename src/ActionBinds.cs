/*
 * Connects Krypton ribbon group controls, a check box and a button, to an action. A click runs the
 * action, and Update copies the action's text, enabled, checked, shortcut, tooltip, visibility and
 * tag onto the control. Each class hands its control to the base through SetComponent in its
 * constructor and reads it back through a typed Item property. Bind and Unbind attach and detach
 * the click handler.
 */
namespace GarteTo.Reporting.Designer.RibbonUI
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Ribbon;
    using GarteTo.Reporting.Windows.Forms;
    using GarteTo.Reporting.Windows.Forms.Commands;
    using GarteTo.Reporting.Windows.Forms.ItemActions;

    class KryptonRibbonGroupCheckBoxActionBind : ActionBind
    {
        public KryptonRibbonGroupCheckBoxActionBind(KryptonRibbonGroupCheckBox item)
        {
            SetComponent(item);
        }

        /// <summary>
        /// Item casts Component with "as", so it is null when the stored component is not a check
        /// box.
        /// </summary>
        private KryptonRibbonGroupCheckBox Item
        {
            get
            {
                return (Component as KryptonRibbonGroupCheckBox);
            }
        }

        protected override void Bind()
        {
            Item.Click += new EventHandler(this.Command_Execute);
        }

        protected override void Unbind()
        {
            // The removed delegate is new, but it equals the one added in Bind because delegates
            // compare by target and method, so the handler is detached.
            Item.Click -= new EventHandler(this.Command_Execute);
        }

        void Command_Execute(object sender, EventArgs e)
        {
            // A click with no action assigned does nothing.
            if (Action != null)
            {
                Action.ExecuteAction();
            }
        }

        public override void Update()
        {
            // With no action assigned, Update leaves every property of the control as it was.
            if (Action != null)
            {
                KryptonRibbonGroupCheckBox _item = Item;
                // A mnemonic "&" is removed and "&&" shows as one "&", so "Save && &Close" becomes
                // "Save & Close".
                _item.TextLine1 = Regex.Replace(Action.Text, "&(.?)", "$1");
                _item.Enabled = Action.Enabled;
                _item.Checked = Action.Checked;
                _item.ShortcutKeys = new ShortcutKeys()[Action.Shortcut];
                _item.ToolTipBody = Action.ToolTip;
                _item.Visible = Action.Visible;
                _item.Tag = Action.Tag;
            }
        }
    }

    class KryptonRibbonGroupButtonActionBind : ActionBind
    {
        public KryptonRibbonGroupButtonActionBind(KryptonRibbonGroupButton item)
        {
            SetComponent(item);
        }

        private KryptonRibbonGroupButton Item
        {
            get
            {
                // As with the check box bind, the cast yields null if the stored component is not
                // a button.
                return (Component as KryptonRibbonGroupButton);
            }
        }

        protected override void Bind()
        {
            Item.Click += new EventHandler(this.Command_Execute);
        }

        protected override void Unbind()
        {
            Item.Click -= new EventHandler(this.Command_Execute);
        }

        void Command_Execute(object sender, EventArgs e)
        {
            // A click with no action assigned is ignored here too.
            if (Action != null)
            {
                Action.ExecuteAction();
            }
        }

        public override void Update()
        {
            // Update copies the same properties, Checked included, as the check box bind does.
            if (Action != null)
            {
                KryptonRibbonGroupButton _item = Item;
                // "&" markers are handled as in the check box bind.
                _item.TextLine1 = Regex.Replace(Action.Text, "&(.?)", "$1");
                _item.Enabled = Action.Enabled;
                _item.Checked = Action.Checked;
                _item.ShortcutKeys = new ShortcutKeys()[Action.Shortcut];
                _item.ToolTipBody = Action.ToolTip;
                _item.Visible = Action.Visible;
                _item.Tag = Action.Tag;
            }
        }
    }
}
