using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A row of item types that a pointer drag slides sideways. The selection is the item nearest the
/// centre; after release the row keeps sliding, slower each frame by the swipe decay factor.
/// </summary>
public abstract class SlideableSelectionSystem
{
	public List<int> m_itemList;
	public List<int> m_preload_primaryTypes;
	public int m_currentSelection;

	protected float m_itemWidth;
	protected float m_cursorSensorMinY;
	protected float m_cursorSensorMaxY;
	protected float m_swipeDecayFactor;

	// the row's position in items (0 centres the first one) and its speed in items per frame
	float m_slidePosition;
	float m_slideSpeed;
	bool m_bDragging;
	float m_lastCursorX;

	/// <summary>
	/// Keeps the settings and loads the preload types. The display's layout (count, category,
	/// positions, scales, rotation) is the renderer's; this row uses the item width, the sensor's y
	/// range and the decay factor.
	/// </summary>
	public virtual void Init(int nMaxItemDisplay, int nItemCategory, float itemWidth, float itemHeight,
		Vector3 displayPosition, Vector3 displayOrientation, Vector3 highlightPosition,
		float displayScale, float highlightScale, float highlightRotationSpeed, float cursorSensorMinY, float cursorSensorMaxY,
		float swipeDecayFactor)
	{
		m_itemWidth = itemWidth;
		m_cursorSensorMinY = cursorSensorMinY;
		m_cursorSensorMaxY = cursorSensorMaxY;
		m_swipeDecayFactor = swipeDecayFactor;

		m_itemList = new List<int>();
		m_preload_primaryTypes = new List<int>();
		loadPreloadObjectTypes();
	}

	public abstract void loadPreloadObjectTypes();

	/// <summary>
	/// Starts the row from m_itemList with its first item selected and at rest.
	/// </summary>
	public virtual void createItemDisplayList()
	{
		m_currentSelection = 0;
		m_slidePosition = 0f;
		m_slideSpeed = 0f;
		m_bDragging = false;
	}

	/// <summary>
	/// Keeps the preload types that are in owned, in preload order.
	/// </summary>
	public void filterItemDisplayList(List<int> owned)
	{
		m_itemList.Clear();
		foreach (int type in m_preload_primaryTypes)
		{
			if (owned.Contains(type))
			{
				m_itemList.Add(type);
			}
		}
	}

	/// <summary>
	/// Runs one frame of the row and returns true when the selection changed.
	/// </summary>
	public virtual bool Update()
	{
		Vector3 cursor = Input.mousePosition;

		if (Input.GetMouseButton(0) && cursor.y >= m_cursorSensorMinY && cursor.y <= m_cursorSensorMaxY)
		{
			// dragging left brings the items on the right to the centre
			if (m_bDragging)
			{
				m_slideSpeed = (m_lastCursorX - cursor.x) / m_itemWidth;
				m_slidePosition += m_slideSpeed;
			}
			m_bDragging = true;
			m_lastCursorX = cursor.x;
		}
		else
		{
			m_bDragging = false;
			m_slidePosition += m_slideSpeed;
			m_slideSpeed *= m_swipeDecayFactor;
		}

		if (m_slidePosition > m_itemList.Count - 1)
		{
			m_slidePosition = m_itemList.Count - 1;
		}
		if (m_slidePosition < 0f)
		{
			m_slidePosition = 0f;
		}

		int selection = (int)System.Math.Round(m_slidePosition);
		if (selection == m_currentSelection)
		{
			return false;
		}

		m_currentSelection = selection;
		return true;
	}
}
