namespace Global.Units
{
	/// <summary>
	/// The Global unit. Its class constructor is the unit's initialization, which has nothing to do.
	/// </summary>
	public class Global
	{
	}
}
