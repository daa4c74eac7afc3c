/*
 * Wraps a single integer item type code in an object.
 */
using UnityEngine;

public class ItemInfo
{
    public int m_itemType;

    public ItemInfo(int itemType)
    {
        m_itemType = itemType;
    }
}
