/*
 * Creates the special entries for sort mark parameter lists: a configuration choice, a
 * create-shared-parameter choice and a read-only integer Sort Mark Number marked Calculated, each
 * with a fixed GUID string as its Uid. The extension methods below spot these entries by comparing
 * a uid with those constants.
 */
using ZaldaRel.BimCore.Models.Parameters;
using ZaldaRel.ElementExtentions;
using ZaldaRel.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace ZaldaRel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid , TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }


    /// <summary>
    /// Same caption and Uid as ConstructCreateSharedParamParamInfo, but built as a ParameterInfo
    /// with StorageType.None and marked Virtual.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
        {
            Virtual = true , Uid = CreateSharedParamGuid
        };
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid ,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number") ,
            Source  = BimCore.Enums.ParameterSource.Calculated ,
            ParamStorageType = StorageType.Integer ,
            IsReadOnly = true
        };
    }

    /// <summary>
    /// C# string equality is ordinal and case-sensitive, so a lowercase or brace-wrapped form of
    /// the same GUID does not match.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid; 
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
