/*
 * Retranslates a live form or control in place. It sets the thread's UI culture, then walks the
 * control tree depth first and applies each control's localized resources, looked up in the form
 * type's resource file. Tool strips are handled too: their items and drop-down items are walked as
 * well.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WinClass
{
    /// <summary>
    /// Switches a form (or one of its menus) to another language by applying the form's resources
    /// for that culture to it and to every control and menu item below it.
    /// </summary>
    public static class ChangLanguage
    {
        public static void SetLang(string lang, Control control, Type formType)
        {
            CultureInfo culture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = culture;
            // Resources are always looked up under formType, so a control passed on its own must
            // be one of that form's designer resources.
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            // A form's own properties are stored under the "$this" key; any other root control is
            // found under its Name.
            if (control is Form)
                resources.ApplyResources(control, "$this", culture);
            else
                resources.ApplyResources(control, control.Name, culture);
            ApplyChildren(control, resources, culture);
        }

        private static void ApplyChildren(Control parent, ComponentResourceManager resources, CultureInfo culture)
        {
            foreach (Control c in parent.Controls)
            {
                resources.ApplyResources(c, c.Name, culture);
                ApplyChildren(c, resources, culture);
            }
            // Tool strip items are not in Controls, so menu and toolbar items are reached only
            // through this branch.
            ToolStrip strip = parent as ToolStrip;
            if (strip != null)
                ApplyItems(strip.Items, resources, culture);
        }

        private static void ApplyItems(ToolStripItemCollection items, ComponentResourceManager resources, CultureInfo culture)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name, culture);
                ToolStripDropDownItem drop = item as ToolStripDropDownItem;
                if (drop != null)
                    ApplyItems(drop.DropDownItems, resources, culture);
            }
        }
    }
}
