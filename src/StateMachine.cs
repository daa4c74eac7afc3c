/// <summary>
/// Holds the current state. A change leaves the old state before the new one is entered, so an
/// enter that changes state again runs after the current state is already set.
/// </summary>
public class StateMachine
{
	public State m_currentState;

	public void changeState(State state, object param = null)
	{
		if (m_currentState != null)
		{
			m_currentState.exit();
		}

		m_currentState = state;
		state.enter(param);
	}
}
