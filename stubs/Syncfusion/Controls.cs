// Stand-in for the vendor WinForms base control, theme, skin, DPI, designer, localization, font and
// licence helpers (namespaces Syncfusion.WinForms.Controls, Syncfusion.Windows.Forms(.Core/.Events),
// Syncfusion.WinForms.Core(.Utils), Syncfusion.WinForms.Theme, Syncfusion.Licensing; paid licence,
// not served). Only the members the Smith chart (004) and Lettore_NFC (001) call, written from those
// callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Events;

namespace Syncfusion.Windows.Forms.Events
{
    public class ThemeChangedEventArgs : EventArgs
    {
        public ThemeChangedEventArgs(string themeName) { }
    }

    public delegate void ThemeChangedEventHandler(object sender, ThemeChangedEventArgs e);
}

namespace Syncfusion.WinForms.Controls
{
    /// <summary>Control that takes a visual theme by name.</summary>
    public class BaseControl : Control
    {
        public virtual void OnThemeNameChanged(string themeName)
        {
            RaiseThemeChanged(this, new ThemeChangedEventArgs(themeName));
        }

        public virtual string GetControlName(string controlName)
        {
            return controlName;
        }

        protected virtual void RaiseThemeChanged(object sender, ThemeChangedEventArgs args) { }
    }
}

namespace Syncfusion.Windows.Forms
{
    using Syncfusion.WinForms.Controls;

    /// <summary>Application-wide visual theme.</summary>
    public static class SkinManager
    {
        private static string applicationVisualTheme;

        public static bool IsThemeChanged { get; private set; }

        public static string ApplicationVisualTheme
        {
            get { return applicationVisualTheme; }
            set { applicationVisualTheme = value; IsThemeChanged = true; }
        }

        public static void SetVisualStyle(Control control, string themeName)
        {
            (control as BaseControl)?.OnThemeNameChanged(themeName);
        }
    }

    public static class DpiAware
    {
        public static float LogicalToDeviceUnits(float value)
        {
            return Syncfusion.WinForms.Core.Utils.DpiAware.LogicalToDeviceUnits(value);
        }
    }

    /// <summary>Reads localized strings from the control assembly's resources; the key itself when none has it.</summary>
    public abstract class LocalizationResourceAccessor
    {
        private Assembly assembly;
        private string defaultNamespace;
        private List<ResourceManager> managers;

        protected abstract Assembly GetControlAssembly();

        protected abstract string GetControlAssemblyDefaultNamespace();

        public void SetResources(Assembly controlAssembly, string nameSpace)
        {
            assembly = controlAssembly;
            defaultNamespace = nameSpace;
            managers = null;
        }

        public string GetString(CultureInfo culture, string name, object[] args)
        {
            if (managers == null)
            {
                Assembly asm = assembly ?? GetControlAssembly();
                string ns = defaultNamespace ?? GetControlAssemblyDefaultNamespace();
                managers = new List<ResourceManager>();
                foreach (string resource in asm.GetManifestResourceNames())
                    if (resource.StartsWith(ns + ".", StringComparison.Ordinal) && resource.EndsWith(".resources", StringComparison.Ordinal))
                        managers.Add(new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), asm));
            }

            foreach (ResourceManager manager in managers)
            {
                string text = manager.GetString(name, culture ?? CultureInfo.CurrentUICulture);
                if (text != null)
                    return args == null ? text : string.Format(text, args);
            }

            return name;
        }
    }
}

namespace Syncfusion.Windows.Forms.Core
{
    public static class MessageConst
    {
        public const int WM_SETREDRAW = 0x0B;
    }
}

namespace Syncfusion.WinForms.Core.Utils
{
    public static class DpiAware
    {
        private static float scale;

        /// <summary>Scales a length in 96-dpi units to the screen's dpi.</summary>
        public static float LogicalToDeviceUnits(float value)
        {
            if (scale == 0)
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                    scale = g.DpiX / 96f;
            }

            return value * scale;
        }
    }
}

namespace Syncfusion.WinForms.Core
{
    public class DesignerActionListBase : DesignerActionList
    {
        public DesignerActionListBase(IComponent component) : base(component) { }
    }
}

namespace Syncfusion.WinForms.Theme
{
    /// <summary>Theme font family that may replace the fonts of themed controls.</summary>
    public static class FontHelper
    {
        public static bool CanOverrideFontFamily { get; set; }

        public static FontFamily FontFamily { get; set; }
    }
}

namespace Syncfusion.Licensing
{
    public enum Platform { WindowsForms }

    /// <summary>Licence calls: accepted, nothing is checked.</summary>
    public static class FusionLicenseProvider
    {
        [Obsolete]
        public static void GetLicenseType(Platform platform) { }
    }

    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// RegisterLicense accepts any key and does nothing with it in this stub, unlike the
        /// Syncfusion library, which registers the key so that licensed controls can validate it.
        /// </summary>
        public static void RegisterLicense(string licenseKey) { }
    }
}
