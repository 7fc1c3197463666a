/// <summary>
/// Our private class which specifies the terrain data for a particular region type
/// </summary>
public class TerrainData
{
}
