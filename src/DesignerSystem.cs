/// <summary>
/// The machine designer. Item names come from the language system.
/// </summary>
public class DesignerSystem
{
	public string getObjectNameByType(int type)
	{
		return GameEngine.m_languageSystem.getObjectNameByType(type);
	}
}
