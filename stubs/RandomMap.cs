// Plain stand-in for the game's random map API. The game supplies RandomMap at run time; it is not
// rebuilt here. Each call the script makes is recorded in Log so that a run can be read.
using System.Collections.Generic;

/// <summary>
/// Stand-in for the game's random map base class: records the calls a script makes.
/// </summary>
public class RandomMap
{
	/// <summary>
	/// The prototype unit fields that a trigger effect can modify.
	/// </summary>
	public enum ModifyProtoUnitFields
	{
		Hitpoints
	}

	/// <summary>
	/// Every message and call the script has made, in order.
	/// </summary>
	public List<string> Log = new List<string>();

	/// <summary>
	/// Records an information message as it is.
	/// </summary>
	public void Info(string message)
	{
		Log.Add(message);
	}

	/// <summary>
	/// Records the creation of a trigger.
	/// </summary>
	public void CreateTrigger(string name, bool isActive, bool runsImmediately)
	{
		Log.Add("CreateTrigger(" + name + ", " + isActive + ", " + runsImmediately + ")");
	}

	/// <summary>
	/// Records a timer condition, in seconds, on the current trigger.
	/// </summary>
	public void TriggerCondition_Timer(float seconds)
	{
		Log.Add("TriggerCondition_Timer(" + seconds + ")");
	}

	/// <summary>
	/// Records an effect on the current trigger that modifies a player's prototype unit.
	/// </summary>
	public void TriggerEffect_ModifyProtounit(int playerId, string protoUnit, ModifyProtoUnitFields field, float value, string operation)
	{
		Log.Add("TriggerEffect_ModifyProtounit(" + playerId + ", " + protoUnit + ", " + field + ", " + value + ", " + operation + ")");
	}

	/// <summary>
	/// Records the setup that every map shares.
	/// </summary>
	public void CommonMapSetup(bool isRepeat, bool isElite, bool isLegendary)
	{
		Log.Add("CommonMapSetup(" + isRepeat + ", " + isElite + ", " + isLegendary + ")");
	}
}

/// <summary>
/// Stand-in for the game's unit class, known by its name.
/// </summary>
public class Class
{
	public Class(string name)
	{
	}
}

/// <summary>
/// Stand-in for the game's terrain picker region types.
/// </summary>
public enum TerrainPickerRegionType
{
}
