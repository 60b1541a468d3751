using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RalleVia
{
    public static class LocalizeNowExtension
    {
        /// <summary>
        /// Applies the form's resources for the current UI culture to the form and, by name, to
        /// each of its controls, as the designers do.
        /// </summary>
        public static void LocalizeNow(this Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this", CultureInfo.CurrentUICulture);
            ApplyToControls(resources, form.Controls);
        }

        private static void ApplyToControls(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                    resources.ApplyResources(control, control.Name, CultureInfo.CurrentUICulture);
                ApplyToControls(resources, control.Controls);
            }
        }
    }
}
