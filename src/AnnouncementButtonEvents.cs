/*
 * Quit handler: returns to the announcement transition state, plays the close sound and destroys
 * the whole UI hierarchy.
 */
using UnityEngine;

public class AnnouncementButtonEvents : MonoBehaviour {

	public void OnClickQuit()
	{
		GameEngine.m_stateMachine.changeState (GameEngine.m_stateAnnouncementTransition, null);
		GameEngine.m_audioSystem.playButtonClose ();
		Destroy( this.transform.root.gameObject);
	}
}
