/*
 * Records pairs of a related Revit element and an element inserted for it, so that a pair can
 * later be removed by matching the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZaldaRel.ElementExtentions.StorageClasses;

public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;

    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }

    public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
    {
        var newItem = new InsertedElementDataItem();
        newItem.RelatedElement = RelatedElement;
        newItem.InsertedElement = InsertedElement;
        AddItem(newItem);
        return newItem;
    }

    public void AddItem(InsertedElementDataItem item)
    {
        // Items is a public field that outside code may set to null, so it is rebuilt before
        // adding.
        if (Items == null)
        {
            Items = new List<InsertedElementDataItem>();
        }

        Items.Add(item);
    }

    public void Delete(Element Inserted)
    {
        if (Items != null)
        {
            foreach (var item in Items)
            {
                if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                {
                    // Returning straight after Remove stops the loop before the changed list is
                    // enumerated again, so only the first match is removed.
                    Items.Remove(item);
                    return;
                }
            }
        }
    }
}
