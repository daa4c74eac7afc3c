using UnityEngine;

/// <summary>
/// Base of the popups. Each one is a copy of its prefab from Resources, placed at the GUI camera;
/// it stays a root of its own, so a popup that removes its root removes only itself.
/// </summary>
public class PromptGUISystem
{
	public GameObject m_prefabGUI;

	protected string m_prefabName;
	protected Camera m_camera;

	public void Init(string prefabName, Camera camera)
	{
		m_prefabName = prefabName;
		m_camera = camera;
	}

	public void createGUIPrefab()
	{
		m_prefabGUI = Object.Instantiate(Resources.Load<GameObject>(m_prefabName));
		m_prefabGUI.transform.position = m_camera.transform.position;
	}

	public virtual void showGUI()
	{
		m_prefabGUI.SetActive(true);
	}

	public virtual void hideGUI()
	{
		m_prefabGUI.SetActive(false);
	}

	public virtual void destroyGUI()
	{
		Object.Destroy(m_prefabGUI);
	}
}
