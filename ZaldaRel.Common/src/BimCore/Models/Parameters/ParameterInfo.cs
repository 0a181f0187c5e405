/*
 * Pairs a parameter name with its storage type; Virtual and Uid are set afterwards, starting as
 * false and null.
 */
using Autodesk.Revit.DB;

namespace ZaldaRel.BimCore.Models.Parameters;

public class ParameterInfo
{
    public ParameterInfo(string name, StorageType storageType)
    {
        Name = name;
        StorageType = storageType;
    }

    public string Name { get; set; }
    public StorageType StorageType { get; set; }
    public bool Virtual { get; set; }
    public string Uid { get; set; }
}
