/// <summary>
/// The demo player; its state machine starts idle.
/// </summary>
public class DemoSystem
{
	public StateMachine m_stateMachine;
	public State m_stateIdle;

	public DemoSystem()
	{
		m_stateMachine = new StateMachine();
		m_stateIdle = new State();
		m_stateMachine.changeState(m_stateIdle);
	}
}
