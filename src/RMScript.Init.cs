/// <summary>
/// The map settings and the init that the game runs after creating the script
/// </summary>
public partial class RMScript
{
	private bool _bIsRepeat;
	private bool _bIsElite;
	private bool _bIsLegendary;
	private bool _isMapCoop;
	private string region;

	/// <summary>
	/// Sets the map's settings, then runs the post-init setup
	/// </summary>
	public void Init(bool isRepeat, bool isElite, bool isLegendary, bool isMapCoop, string mapRegion)
	{
		_bIsRepeat = isRepeat;
		_bIsElite = isElite;
		_bIsLegendary = isLegendary;
		_isMapCoop = isMapCoop;
		region = mapRegion;

		PostInitSetup();
	}
}
