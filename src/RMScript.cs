using System;
using System.Collections.Generic;

/// <summary>
/// The main random map entry point.  All RM work begins in the RMScript class
/// </summary>
public partial class RMScript : RandomMap
{
	// The RMScript() constructor is executed automatically when an
	// RMScript object is instantiated in native code.
	// It is invoked immediately before the Script Init Thread is run.
	public RMScript() { }

	// Our private class which specifies the terrain data for 
	// a particular region type
	public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();

	// Our private class which specifies the types of animals that
	// live in a particular region type
	public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();

	private Class playerGroupingClass = new Class("player Grouping");	//	makesPlayerStart

	private string m_PopupTextResourceBonus = "{61954}";        // Resource bonus based on game settings

	/// <summary>
	/// The tech-tree and challenge trigger indexes both start at 1001, the same value as the GT
	/// tracking index below.
	/// </summary>
	private int m_CurrentCTTriggerIndex = 1001;                 // Triggers for CT display tech tree
	private int m_CurrentCHTriggerIndex = 1001;                 // Triggers for Challenge Mode display tech tree
	private int m_TechStatusActive = 2;                // From techstatus.xml
	private int m_TechStatusObtainable = 1;            // From techstatus.xml

	// Data for all of Age I (kind of)
	private int[] m_TechData_Start = new int[] { 74, 113, 780, 833, 1916, 1420, 1576, 2364 };

	// Article and List id -- we need article for displaying video and the list id for display the name of the tech the user clicked on.
	// 2d array or tech ids per age per player.  First element is class index
	private int[,] m_TechData_Age = new int[,]
		{
			{  0,    1,    2 },
			{110,  111,  112 },       // Age II villager
			{773,  774,  775 },       // IRA infantry
			{830,  831,  832 },       // Celtic Calvary
			{1917, 1918, 1919},       // Norse shock
			{1483, 1418, 1419},       // Roman siege
			{1573, 1574, 1575},       // Eastern archer
			{2365, 2366, 2367}        // Sponsored Rebel
		};

	// Champion tech ids -- these are ages
	// Index into first element should be champ multiplayer id - 1 (e.g. champ id 2 is in position 1)
	private int[,] m_TechData_ChampionAge = new int[,]
		{
			{  0,       1498,     1179 },         // Standard for spacing and even numbers
			{110,       111,       112 },         // Age II villager
			{1777,   1499,  1181 },    // IRA Infantry == R. Hesketh
			{1757,   1500,  1180 },    // Celtic Calvary == A. de Marsac
			{1917,       1992,     1993 },         // NORSE SHOCK
			{1483,   1501,  1505 },        // B. Sophron == Roman siege
			{1744,   1646,  1648 },        // Sceptre V.   Eastern archer
			{2365,       2467,     2468 }          // Sponsored Rebel
		};

	// Misc techs
	private int[,] m_TechData_DummyAge = new int[,]
		{
			{ -1, -1, -1 },             // Standard for spacing and even numbers
			{ 442, 443, 444},           // Manor
			{ -1, -1, -1 },             // Champ irregular
			{ -1, -1, -1 },             // Champ irregular
			{ -1, -1, -1 },             // Champ irregular
			{1484, -1, -1 },    // Norse counterweight == common research tech 1484
			{ -1, -1, -1 },             // Champ irregular
			{ -1, -1, -1 }             // Champ irregular
		};


    /// <summary>
    /// Resources that change based upon player level
    /// </summary>
    private int _gtCurrentTrackingIndex = 1001;         // This triggers the pop ups when the player level changes
    private readonly int _gtLevelsPerTier = 5;
    private readonly int _gtMaxPlayerLevel = 40;
    /// <summary>
    /// The nugget hitpoint and both DPS arrays each have five entries, one per tier, so they must
    /// stay the same length as each other.
    /// </summary>
    private readonly float[] _gtNuggetHp = new float[] { 150f, 180f, 225f, 450f, 700f };
    private readonly float[] _gtNuggetMeleeDps = new float[] { .18f, .18f, .27f, .55f, .70f };
    private readonly float[] _gtNuggetRangedDps = new float[] { .15f, .15f, .27f, .55f, .70f };
    private readonly string _gtPlayerTier = "GT_PlayerTier";
    private readonly int _gtStartingPlayerLevel = 20;
    
    /// <summary>
    /// Player IDs for PvP Games
    /// </summary>
    private int _mainPlayerId = 1;
    /// <summary>
    /// The co-op player ID appears in the settings log only when the map is co-op.
    /// </summary>
    private int _coopPlayerId = 3;
    
    /// <summary>
    /// Initialize various stuff now that the SoundCategory types have been initialized
    /// </summary>
    private void PostInitSetup()
    {
		// Print player 1 and player 2
		if (_isMapCoop)
		{
			// The co-op log differs only by adding the co-op player ID, so any new setting must be
			// added to both strings.
			Info("MAP SETTINGS: " +
				 "bIsREPEAT:[" + _bIsRepeat + "], " +
				 "bIsELITE:[" + _bIsElite + "], " +
				 "bIsLEGENDARY:[" + _bIsLegendary + "], " +
				 "region:[" + region + "], " +
				 "MainPlayerID:[" + _mainPlayerId + "], " +
				 "CoopPlayerID:[" + _coopPlayerId + "]");
		}
		else
		{
			Info("MAP SETTINGS: " +
				 "bIsREPEAT:[" + _bIsRepeat + "], " +
				 "bIsELITE:[" + _bIsElite + "], " +
				 "bIsLEGENDARY:[" + _bIsLegendary + "], " +
				 "region:[" + region + "], " +
				 "MainPlayerID:[" + _mainPlayerId + "]");
		}

        // The shared setup runs before the difficulty-specific hitpoint triggers are created.
        CommonMapSetup(_bIsRepeat, _bIsElite, _bIsLegendary);

        // Omega maps
        if (_bIsLegendary)
        {
            // Only one difficulty branch runs. Legendary is tested before elite, so a map flagged
            // as both gets only the legendary values, and the regular branch runs only when
            // neither flag is set.
            CreateTrigger("NerfLegendaryBuildings", true, true);
            // All three branches fire on the same 3-second timer, so the new hitpoints apply once
            // that delay has passed rather than at map creation.
            TriggerCondition_Timer(3.0f);

            // Guard towers are reassigned for players 2, 4, 5 and 6, while the fortress and walls
            // below change only for player 2, so towers owned by any other player keep their
            // default hitpoints.
            TriggerEffect_ModifyProtounit(2, "Ce_Bldg_GuardTower", RMScript.ModifyProtoUnitFields.Hitpoints, 5640f, "Assign");
            TriggerEffect_ModifyProtounit(4, "Ce_Bldg_GuardTower", RMScript.ModifyProtoUnitFields.Hitpoints, 5640f, "Assign");
            TriggerEffect_ModifyProtounit(5, "Ce_Bldg_GuardTower", RMScript.ModifyProtoUnitFields.Hitpoints, 5640f, "Assign");
            TriggerEffect_ModifyProtounit(6, "Ce_Bldg_GuardTower", RMScript.ModifyProtoUnitFields.Hitpoints, 5640f, "Assign");

            // The fortress takes a different value at each tier: 10450 regular, 16450 elite and
            // 22450 legendary, which is 6000 more at each step up.
            TriggerEffect_ModifyProtounit(2, "Ce_Bldg_Fortress", RMScript.ModifyProtoUnitFields.Hitpoints, 22450f, "Assign");

            // Every wall piece type gets the same value, 10500 here against 5000 on elite, so a
            // new wall piece needs its own line in both branches.
            TriggerEffect_ModifyProtounit(2, "Ce_WallConnector", RMScript.ModifyProtoUnitFields.Hitpoints, 10500f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight1", RMScript.ModifyProtoUnitFields.Hitpoints, 10500f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight2", RMScript.ModifyProtoUnitFields.Hitpoints, 10500f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight5", RMScript.ModifyProtoUnitFields.Hitpoints, 10500f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallGate", RMScript.ModifyProtoUnitFields.Hitpoints, 10500f, "Assign");
        }
        // Elite maps
        else if (_bIsElite)
        {
            CreateTrigger("NerfEliteBuildings", true, true);
            TriggerCondition_Timer(3.0f);

            TriggerEffect_ModifyProtounit(2, "Ce_Bldg_Fortress", RMScript.ModifyProtoUnitFields.Hitpoints, 16450f, "Assign");

            TriggerEffect_ModifyProtounit(2, "Ce_WallConnector", RMScript.ModifyProtoUnitFields.Hitpoints, 5000f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight1", RMScript.ModifyProtoUnitFields.Hitpoints, 5000f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight2", RMScript.ModifyProtoUnitFields.Hitpoints, 5000f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallStraight5", RMScript.ModifyProtoUnitFields.Hitpoints, 5000f, "Assign");
            TriggerEffect_ModifyProtounit(2, "Ce_WallGate", RMScript.ModifyProtoUnitFields.Hitpoints, 5000f, "Assign");
        }
        // Regular / Repeat maps
        else
        {
            CreateTrigger("NerfFortress", true, true);
            TriggerCondition_Timer(3.0f);

            // Regular and repeat maps change only player 2's fortress and leave its walls and
            // towers at their defaults.
            TriggerEffect_ModifyProtounit(2, "Ce_Bldg_Fortress", RMScript.ModifyProtoUnitFields.Hitpoints, 10450f, "Assign");
        }
    }
}
