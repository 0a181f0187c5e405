using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Looks texts up in an assembly's "&lt;assembly name&gt;.Mui" resources, in the culture of Language
/// unless one is given.
/// </summary>
public static class Localization
{
    /// <summary>
    /// One manager per assembly, so its resource sets are read once, not on every lookup.
    /// </summary>
    private static readonly ConcurrentDictionary<Assembly, ResourceManager> ResourceManagers = new();

    public static string Language { get; set; } = "en";

    /// <summary>
    /// The default value comes back when the assembly has no such resources or no such entry. The two
    /// flags are taken for the suite's callers, which pass false; they change nothing here.
    /// </summary>
    public static string GetString(Assembly assembly, string mlCode, string defaultValue, string language,
        bool firstFlag, bool secondFlag)
    {
        try
        {
            var resources = ResourceManagers.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Mui", a));
            return resources.GetString(mlCode, CultureInfo.GetCultureInfo(language ?? Language)) ?? defaultValue;
        }
        catch (MissingManifestResourceException)
        {
            return defaultValue;
        }
    }

    /// <summary>
    /// NoInlining keeps GetCallingAssembly resolving to the caller's assembly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue)
    {
        return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
    }

    /// <summary>
    /// The container and every named control under it take their text from the container's assembly,
    /// keeping the text they have where none is found.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        SetControlsText(container, container.GetType().Assembly);
    }

    private static void SetControlsText(Control control, Assembly assembly)
    {
        if (!string.IsNullOrEmpty(control.Name))
        {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
        }

        foreach (Control child in control.Controls)
        {
            SetControlsText(child, assembly);
        }
    }
}
