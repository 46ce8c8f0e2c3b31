namespace WebForm1.Units
{
	/// <summary>
	/// The WebForm1 unit. Its class constructor is the unit's initialization, which has nothing to do.
	/// </summary>
	public class WebForm1
	{
	}
}
