/*
 * Only data: fifteen public lists, each empty when constructed, and no methods. Whoever loads a
 * level must append to every list so that index N still points at the same level throughout.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The levels of one world, as parallel lists: index N of every list belongs to level N.
/// </summary>
public class LevelSystem
{
	public List<int> m_mapWidths = new List<int>();
	public List<int> m_mapHeights = new List<int>();
	public List<List<int>> m_terrainTypes = new List<List<int>>();
	public List<List<Vector3>> m_terrainPositions = new List<List<Vector3>>();
	public List<List<Quaternion>> m_terrainRotations = new List<List<Quaternion>>();
	public List<List<int>> m_bioPrimaryTypes = new List<List<int>>();
	public List<List<Vector3>> m_bioPositions = new List<List<Vector3>>();
	public List<List<Quaternion>> m_bioRotations = new List<List<Quaternion>>();
	public List<List<int>> m_platformTypes = new List<List<int>>();
	public List<List<Vector3>> m_platformPositions = new List<List<Vector3>>();
	public List<List<Quaternion>> m_platformRotations = new List<List<Quaternion>>();
	/// <summary>
	/// Rescue points keep positions and rotations, but unlike terrain, bio and platform entries
	/// they have no type list.
	/// </summary>
	public List<List<Vector3>> m_rescuePositions = new List<List<Vector3>>();
	public List<List<Quaternion>> m_rescueRotations = new List<List<Quaternion>>();
	/// <summary>
	/// Weather and mission completion hold one plain value per level instead of a nested list.
	/// </summary>
	public List<int> m_weathers = new List<int>();
	public List<bool> m_bMissionsCompleted = new List<bool>();
}
