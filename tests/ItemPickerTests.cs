/*
 * Tests the item picker. One helper fills the player's owned items and builds the picker's display
 * list. A second helper holds the mouse at a point and runs one Update; each test checks that
 * Update's result together with the selected index and the shown item name.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ItemPickerTests
{
	static ItemSelectionSystem picker(params int[] owned)
	{
		Play.Start();
		GameEngine.m_playerSystem.m_owned_items = new List<int>(owned);
		ItemSelectionSystem picker = new ItemSelectionSystem();
		picker.Init(5, 0, 100f, 100f, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f),
			1f, 1.2f, 90f, 0f, 200f, 0.5f);
		picker.createItemDisplayList();
		return picker;
	}

	static bool drag(ItemSelectionSystem picker, float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.SetMouseButton(0, true);
		return picker.Update();
	}

	[Fact]
	public void ThePickerHoldsTheOwnedItemsInPreloadOrder()
	{
		// 99 is expected to be left out, and the rest come back in the picker's own order rather
		// than the order passed in.
		ItemSelectionSystem items = picker(5301, 5200, 1003, 0, 99);

		Assert.Equal(new int[] { 0, 1003, 5200, 5301 }, items.m_itemList.ToArray());
		Assert.Equal(0, items.m_currentSelection);
	}

	[Fact]
	public void ASwipeMovesTheSelectionKeepsSlidingAndNamesTheItem()
	{
		ItemSelectionSystem items = picker(0, 5300, 5200, 5400, 5401, 5500);
		Play.Output();

		// These moves are 40 px and then 100 px left of the start; only the third reports a
		// change, landing on index 1.
		Assert.False(drag(items, 400f, 100f));
		Assert.False(drag(items, 360f, 100f));
		Assert.True(drag(items, 300f, 100f));
		Assert.Equal(1, items.m_currentSelection);
		Assert.Equal("Wheel", Play.TextOf("MenuGUI(Clone)", "ItemName").text);

		// Released at 1 item a frame: it slides on by 1 + 0.5 + 0.25 + ... items.
		Assert.True(drag(items, 200f, 100f));
		Input.SetMouseButton(0, false);
		for (int i = 0; i < 10; i++)
			items.Update();
		Assert.Equal(4, items.m_currentSelection);
		Assert.Equal("Piston", Play.TextOf("MenuGUI(Clone)", "ItemName").text);

		// Outside the sensor's y range a drag moves nothing.
		drag(items, 400f, 300f);
		// This drag spans 400 px but at y = 300, so the selection stays on 4.
		Assert.False(drag(items, 0f, 300f));
		Assert.Equal(4, items.m_currentSelection);
	}
}
