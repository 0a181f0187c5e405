/*
 * Description attribute whose text is rebuilt on each read from a GetString call, given its key
 * and default, wrapped in a prefix and postfix.
 */
using System.ComponentModel;

namespace ZaldaRel.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    private string _defaultValue;

    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
        string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty prefix and postfix make Description just the GetString result.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(
        displayNameKey, defaultValue, "", "")
    {
    }

    /// <summary>
    /// DescriptionValue still holds the raw key passed to the base constructor.
    /// </summary>
    public override string Description =>
        _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
