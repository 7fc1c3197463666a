/*
 * Runs the map script's init the way the game does and checks the order and text of the calls it
 * logged: the settings message first, the shared setup second, then one trigger chosen by the
 * difficulty flags. Run creates a fresh script per call, so no log carries over between cases. The
 * trigger tests pin legendary over elite, then elite alone, then the fortress-only trigger for
 * every other case.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Runs the map script's init as the game does and reads the calls it made
/// </summary>
public class RMScriptTests
{
	/// <summary>
	/// Creates the script, runs its init with the given settings and returns what it logged
	/// </summary>
	private static List<string> Run(bool isRepeat, bool isElite, bool isLegendary, bool isMapCoop)
	{
		RMScript script = new RMScript();
		// The region is fixed here, which is why each expected settings line reads
		// region:[Celtic].
		script.Init(isRepeat, isElite, isLegendary, isMapCoop, "Celtic");
		return script.Log;
	}

	/// <summary>
	/// Runs a non-co-op map and returns what it logged from its trigger on, after the settings and shared setup
	/// </summary>
	private static List<string> TriggerLines(bool isRepeat, bool isElite, bool isLegendary)
	{
		List<string> log = Run(isRepeat, isElite, isLegendary, false);
		// Skips entry 0, the settings message, and entry 1, the shared setup, so the tests compare
		// only the trigger lines; GetRange throws if the log holds fewer than two entries.
		return log.GetRange(2, log.Count - 2);
	}

	[Fact]
	public void LogsTheMapSettingsWithTheCoopPlayerOnlyOnCoopMaps()
	{
		// The co-op run must log this same prefix with only the co-op player suffix added.
		string settings = "MAP SETTINGS: bIsREPEAT:[True], bIsELITE:[False], bIsLEGENDARY:[False], region:[Celtic], MainPlayerID:[1]";

		Assert.Equal(settings, Run(true, false, false, false)[0]);
		Assert.Equal(settings + ", CoopPlayerID:[3]", Run(true, false, false, true)[0]);
	}

	[Fact]
	public void RunsTheSharedSetupWithTheMapFlagsBeforeTheTrigger()
	{
		List<string> log = Run(false, true, false, false);

		// Flags print through bool formatting as True or False, in the order repeat, elite,
		// legendary.
		Assert.Equal("CommonMapSetup(False, True, False)", log[1]);
		Assert.StartsWith("CreateTrigger(", log[2]);
	}

	[Fact]
	public void LegendaryMapsSetTowersFortressAndWallsEvenWhenAlsoElite()
	{
		string[] expected = new string[]
		{
			"CreateTrigger(NerfLegendaryBuildings, True, True)",
			"TriggerCondition_Timer(3)",
			"TriggerEffect_ModifyProtounit(2, Ce_Bldg_GuardTower, Hitpoints, 5640, Assign)",
			"TriggerEffect_ModifyProtounit(4, Ce_Bldg_GuardTower, Hitpoints, 5640, Assign)",
			"TriggerEffect_ModifyProtounit(5, Ce_Bldg_GuardTower, Hitpoints, 5640, Assign)",
			"TriggerEffect_ModifyProtounit(6, Ce_Bldg_GuardTower, Hitpoints, 5640, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_Bldg_Fortress, Hitpoints, 22450, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallConnector, Hitpoints, 10500, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight1, Hitpoints, 10500, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight2, Hitpoints, 10500, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight5, Hitpoints, 10500, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallGate, Hitpoints, 10500, Assign)"
		};

		Assert.Equal(expected, TriggerLines(false, false, true));
		// Setting elite as well changes nothing, so legendary takes precedence in the choice.
		Assert.Equal(expected, TriggerLines(false, true, true));
	}

	[Fact]
	public void EliteMapsSetFortressAndWallsButNoTowers()
	{
		string[] expected = new string[]
		{
			"CreateTrigger(NerfEliteBuildings, True, True)",
			"TriggerCondition_Timer(3)",
			"TriggerEffect_ModifyProtounit(2, Ce_Bldg_Fortress, Hitpoints, 16450, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallConnector, Hitpoints, 5000, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight1, Hitpoints, 5000, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight2, Hitpoints, 5000, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallStraight5, Hitpoints, 5000, Assign)",
			"TriggerEffect_ModifyProtounit(2, Ce_WallGate, Hitpoints, 5000, Assign)"
		};

		// Elite gives the fortress 16450 and every wall piece 5000, with no tower effects.
		Assert.Equal(expected, TriggerLines(false, true, false));
	}

	[Fact]
	public void RegularAndRepeatMapsSetTheFortressAlone()
	{
		string[] expected = new string[]
		{
			"CreateTrigger(NerfFortress, True, True)",
			"TriggerCondition_Timer(3)",
			"TriggerEffect_ModifyProtounit(2, Ce_Bldg_Fortress, Hitpoints, 10450, Assign)"
		};

		Assert.Equal(expected, TriggerLines(false, false, false));
		// The repeat flag alone leaves the trigger the same as on a regular map.
		Assert.Equal(expected, TriggerLines(true, false, false));
	}
}
