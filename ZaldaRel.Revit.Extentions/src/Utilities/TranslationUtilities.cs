using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace ZaldaRel.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly resolving to this assembly, so lookups use its strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetText(string key, string defaultValue)
    {
        return Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue, null, false, false);
    }
}
