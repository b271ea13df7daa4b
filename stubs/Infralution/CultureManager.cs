// Stand-in for Infralution.Localization.CultureManager: switches the application's UI culture
// and reloads the localized resources of each managed form, then tells the form by UICultureChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Infralution.Localization
{
    public class CultureManager : Component
    {
        public delegate void CultureChangedHandler(CultureInfo newCulture);

        private static readonly List<WeakReference<CultureManager>> managers = new List<WeakReference<CultureManager>>();
        private static CultureInfo applicationUICulture;

        public CultureManager(IContainer container)
        {
            container.Add(this);
            lock (managers)
                managers.Add(new WeakReference<CultureManager>(this));
        }

        /// <summary>Raised on this manager after its ManagedControl has been given the new culture's resources.</summary>
        public event CultureChangedHandler UICultureChanged;

        /// <summary>The form (or user control) whose localized resources are reloaded on a culture change.</summary>
        public Control ManagedControl { get; set; }

        /// <summary>When true, setting ApplicationUICulture also sets the thread's formatting culture.</summary>
        public static bool SynchronizeThreadCulture { get; set; } = true;

        /// <summary>
        /// The UI culture of the application. Setting it sets the current thread's UI culture (and
        /// culture when SynchronizeThreadCulture), reloads every live manager's ManagedControl from
        /// its resources for that culture and raises UICultureChanged on each manager.
        /// </summary>
        public static CultureInfo ApplicationUICulture
        {
            get { return applicationUICulture ?? Thread.CurrentThread.CurrentUICulture; }
            set
            {
                applicationUICulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                if (SynchronizeThreadCulture)
                    Thread.CurrentThread.CurrentCulture = value.IsNeutralCulture ? CultureInfo.CreateSpecificCulture(value.Name) : value;
                List<CultureManager> live = new List<CultureManager>();
                lock (managers)
                {
                    managers.RemoveAll(reference => !reference.TryGetTarget(out _));
                    foreach (WeakReference<CultureManager> reference in managers)
                        if (reference.TryGetTarget(out CultureManager manager))
                            live.Add(manager);
                }
                foreach (CultureManager manager in live)
                    manager.ChangeUICulture(value);
            }
        }

        private void ChangeUICulture(CultureInfo culture)
        {
            if (ManagedControl != null && !ManagedControl.IsDisposed)
                ApplyResources(ManagedControl, culture);
            UICultureChanged?.Invoke(culture);
        }

        /// <summary>
        /// Applies the control's resources for culture to the control itself ("$this") and to each
        /// control and component it holds in a field (the designer names those resources after the
        /// field), so menu items and other components change language too. A form keeps its place and size.
        /// </summary>
        private static void ApplyResources(Control control, CultureInfo culture)
        {
            ComponentResourceManager resources = new ComponentResourceManager(control.GetType());
            Form form = control as Form;
            Rectangle bounds = control.Bounds;
            control.SuspendLayout();
            resources.ApplyResources(control, "$this", culture);
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (FieldInfo field in control.GetType().GetFields(fields))
                if (field.GetValue(control) is Component component)
                    resources.ApplyResources(component, field.Name, culture);
            if (form != null)
                form.Bounds = bounds;
            control.ResumeLayout(true);
        }

        protected override void Dispose(bool disposing)
        {
            lock (managers)
                managers.RemoveAll(reference => !reference.TryGetTarget(out CultureManager manager) || manager == this);
            base.Dispose(disposing);
        }
    }
}
