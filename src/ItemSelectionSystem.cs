/*
 * Fills a slideable selection list with the game's item type codes and shows the name of the
 * selected item. loadPreloadObjectTypes adds body codes, then part codes, to m_itemList, copies
 * them in that order into m_preload_primaryTypes, and empties m_itemList again.
 * createItemDisplayList then narrows the display to the player's owned items before the base class
 * builds it. Update refreshes the item name whenever the base Update returns true.
 */
using UnityEngine;

public class ItemSelectionSystem : SlideableSelectionSystem
{
    /// <summary>
    /// Passes every argument through unchanged to the base Init.
    /// </summary>
    public override void Init(int nMaxItemDisplay, int nItemCategory, float itemWidth, float itemHeight,
        Vector3 displayPosition, Vector3 displayOrientation, Vector3 highlightPosition,
        float displayScale, float highlightScale, float highlightRotationSpeed, float cursorSensorMinY, float cursorSensorMaxY,
        float swipeDecayFactor)
    {
        base.Init(nMaxItemDisplay, nItemCategory, itemWidth, itemHeight, displayPosition, displayOrientation, highlightPosition,
            displayScale, highlightScale, highlightRotationSpeed, cursorSensorMinY, cursorSensorMaxY, swipeDecayFactor);
    }

    /// <summary>
    /// Preloads 98 codes: 76 body codes followed by 22 part codes.
    /// </summary>
    public override void loadPreloadObjectTypes()
    {
        createItemBodyObjects();
        createItemPartObjects();

        for (int i = 0; i < m_itemList.Count; i++)
        {
            m_preload_primaryTypes.Add(m_itemList[i]);
        }

        // Emptied so that the display list built later starts without the preload codes.
        m_itemList.Clear();            // clear all stuffs
    }

    /// <summary>
    /// Appends 76 codes in four runs: 0–11, 50–71, 1001–1007 and 200–234. The order here is the
    /// order in which they reach the preload list.
    /// </summary>
    public void createItemBodyObjects()
    {
        m_itemList.Add(0);
        m_itemList.Add(1);
        m_itemList.Add(2);
        m_itemList.Add(3);
        m_itemList.Add(4);
        m_itemList.Add(5);
        m_itemList.Add(6);
        m_itemList.Add(7);
        m_itemList.Add(8);
        m_itemList.Add(9);
        m_itemList.Add(10);
        m_itemList.Add(11);

        m_itemList.Add(50);
        m_itemList.Add(51);
        m_itemList.Add(52);
        m_itemList.Add(53);
        m_itemList.Add(54);
        m_itemList.Add(55);
        m_itemList.Add(56);
        m_itemList.Add(57);
        m_itemList.Add(58);
        m_itemList.Add(59);
        m_itemList.Add(60);
        m_itemList.Add(61);
        m_itemList.Add(62);
        m_itemList.Add(63);
        m_itemList.Add(64);
        m_itemList.Add(65);
        m_itemList.Add(66);
        m_itemList.Add(67);
        m_itemList.Add(68);
        m_itemList.Add(69);
        m_itemList.Add(70);
        m_itemList.Add(71);

        m_itemList.Add(1001);
        m_itemList.Add(1002);
        m_itemList.Add(1003);
        m_itemList.Add(1004);
        m_itemList.Add(1005);
        m_itemList.Add(1006);
        m_itemList.Add(1007);

        m_itemList.Add(200);
        m_itemList.Add(201);
        m_itemList.Add(202);
        m_itemList.Add(203);
        m_itemList.Add(204);
        m_itemList.Add(205);
        m_itemList.Add(206);
        m_itemList.Add(207);
        m_itemList.Add(208);
        m_itemList.Add(209);
        m_itemList.Add(210);
        m_itemList.Add(211);
        m_itemList.Add(212);
        m_itemList.Add(213);
        m_itemList.Add(214);
        m_itemList.Add(215);
        m_itemList.Add(216);
        m_itemList.Add(217);
        m_itemList.Add(218);
        m_itemList.Add(219);
        m_itemList.Add(220);
        m_itemList.Add(221);
        m_itemList.Add(222);
        m_itemList.Add(223);
        m_itemList.Add(224);
        m_itemList.Add(225);
        m_itemList.Add(226);
        m_itemList.Add(227);
        m_itemList.Add(228);
        m_itemList.Add(229);
        m_itemList.Add(230);
        m_itemList.Add(231);
        m_itemList.Add(232);
        m_itemList.Add(233);
        m_itemList.Add(234);
    }

    /// <summary>
    /// Appends 22 part codes in the listed order, which is not sorted.
    /// </summary>
    public void createItemPartObjects()
    {
        m_itemList.Add(5300);
        m_itemList.Add(5200);
        m_itemList.Add(5201);
        m_itemList.Add(5700);
        m_itemList.Add(5900);
        m_itemList.Add(5500);
        m_itemList.Add(5750);
        m_itemList.Add(5400);
        m_itemList.Add(5401);
        m_itemList.Add(5600);
        m_itemList.Add(5601);
        m_itemList.Add(5701);
        m_itemList.Add(5800);
        m_itemList.Add(5801);
        m_itemList.Add(5710);
        m_itemList.Add(5550);
        m_itemList.Add(6200);
        m_itemList.Add(5301);
        m_itemList.Add(6100);
        m_itemList.Add(6101);
        m_itemList.Add(6102);
        m_itemList.Add(6103);
    } 

    // only display items have been unlocked
    public override void createItemDisplayList()
    {
        filterItemDisplayList(GameEngine.m_playerSystem.m_owned_items);

        // signal the owned_item list has been updated, then call the super class
        base.createItemDisplayList();
    }

    public void updateItemNameDisplay()
    {
        // Reads the code at the current selection, so m_currentSelection must be a valid index
        // into m_itemList when this runs.
        int itemType = m_itemList[m_currentSelection];
        string itemName = GameEngine.m_designerSystem.getObjectNameByType(itemType);
        GameEngine.m_menuGUISystem.setItemNameDisplay(itemName);        
    } 

    public override bool Update()
    {
        // The name display is refreshed only when the base Update returns true, and that same
        // result is passed on to the caller.
        bool result = base.Update();

        if (result == true)
        {
            updateItemNameDisplay();
        }

        return result;
    }
}
