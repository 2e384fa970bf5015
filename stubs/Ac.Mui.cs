// Stand-in for the maker's shared localization framework (Ac.Mui): string lookup in an
// assembly's string table and WinForms caption replacement. Not the add-in's code.
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// Looks the key up in the assembly's table "&lt;assembly name&gt;.Strings" for the current UI
        /// language; on a miss gives defaultValue, or, when that is empty, the English text (the
        /// neutral table). A key missing everywhere gives the key itself.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, object args, bool a, bool b)
        {
            var manager = new ResourceManager(assembly.GetName().Name + ".Strings", assembly);
            string text = Lookup(manager, mlCode, CultureInfo.CurrentUICulture);
            if (text != null)
                return text;
            if (!string.IsNullOrEmpty(defaultValue))
                return defaultValue;
            return Lookup(manager, mlCode, CultureInfo.InvariantCulture) ?? mlCode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, "", null, false, false);
        }

        /// <summary>
        /// Replaces each control's Text, taken as a key of the calling assembly's table and read as
        /// GetString reads a key with no default, through all child controls; a text that is no
        /// key stays as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control container)
        {
            if (!string.IsNullOrEmpty(container.Text))
                container.Text = GetString(assembly, container.Text, "", null, false, false);
            foreach (Control control in container.Controls)
                SetControlsText(assembly, control);
        }

        // The neutral table is English, so English and the invariant culture read it directly;
        // any other language reads only its own table.
        private static string Lookup(ResourceManager manager, string mlCode, CultureInfo culture)
        {
            try
            {
                if (culture.TwoLetterISOLanguageName == "en" || culture.TwoLetterISOLanguageName == "iv")
                    culture = CultureInfo.InvariantCulture;
                return manager.GetResourceSet(culture, true, false)?.GetString(mlCode);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
