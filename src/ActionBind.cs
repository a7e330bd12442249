namespace GarteTo.Reporting.Windows.Forms.Commands
{
    using System;
    using System.ComponentModel;
    using GarteTo.Reporting.Windows.Forms.ItemActions;

    /// <summary>
    /// Joins a component to the action that the designer sets; Dispose unhooks the component.
    /// </summary>
    abstract class ActionBind : IDisposable
    {
        public Component Component { get; private set; }

        public ItemAction Action { get; set; }

        protected void SetComponent(Component component)
        {
            Component = component;
            Bind();
        }

        protected abstract void Bind();

        protected abstract void Unbind();

        public abstract void Update();

        public void Dispose()
        {
            Unbind();
        }
    }
}
