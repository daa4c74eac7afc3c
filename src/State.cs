/// <summary>
/// One state of a StateMachine. What happens on entering or leaving it is set by its owner; a
/// state with neither does nothing of its own.
/// </summary>
public class State
{
	public System.Action<object> m_onEnter;
	public System.Action m_onExit;

	public void enter(object param)
	{
		if (m_onEnter != null)
		{
			m_onEnter(param);
		}
	}

	public void exit()
	{
		if (m_onExit != null)
		{
			m_onExit();
		}
	}
}
