namespace ZenbeFen.CoDIA.DataTypes
{
	/// <summary>
	/// The measuring principle a device model is classified under.
	/// </summary>
	public enum ClassificationId
	{
		temperature,
	}
}
