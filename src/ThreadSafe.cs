using System;
using System.Threading;
using System.Windows.Forms;

namespace PowerHasher
{
    /// <summary>
    /// Support class for changing controls from a worker thread.
    /// </summary>
    public static class ThreadSafe
    {
        /// <summary>
        /// Set a property of a control by its name. Called off the UI thread, the change is
        /// passed to the control's thread through Invoke.
        /// </summary>
        public static void SetValue(Control control, String property, Object value)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ThreadStart(delegate() { SetValue(control, property, value); }));
                return;
            }
            control.GetType().GetProperty(property).SetValue(control, value, null);
        }
    }
}
