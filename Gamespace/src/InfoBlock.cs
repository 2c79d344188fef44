/*
 * Base for blocks that redraw on data changes: CreateControls subscribes to five manager events
 * (research queue, research levels, alliance exploration, alliance research levels and buildings),
 * and Clean removes the same five. Each research-side event calls ResearchUpdated and the building
 * event calls BuildingsUpdated, ignoring the event arguments, so subclasses recompute from current
 * state.
 */
using System.Collections.Generic;

/// <summary>
/// A block of a building or research page that redraws itself when the researches or the
/// buildings of the user change, and once when it is built.
/// </summary>
public abstract class InfoBlock : DynamicControl
{
	protected InfoBlock(string prefab) : base(prefab)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		CoreBase.Game.ResearchManager.QueueChanged += ResearchQueueChangedHandler;
		CoreBase.Game.ResearchManager.ResearchChanged += ResearchChangedHandler;
		CoreBase.Game.AllianceResearchManager.ExplorationChanged += AllianceResearchChangedHandler;
		CoreBase.Game.AllianceResearchManager.ResearchChanged += AllianceResearchLevelChangedHandler;
		CoreBase.Game.BuildingManager.Changed += BuildingsChangedHandler;

		// Called once after subscribing so a new block shows the current state before any event
		// arrives; research goes first, then buildings.
		ResearchUpdated();
		BuildingsUpdated();
	}

	public override void Clean()
	{
		// Unsubscribing before base.Clean matters: a handler left on a manager event would keep
		// the block reachable and keep calling into it after Clean.
		CoreBase.Game.ResearchManager.QueueChanged -= ResearchQueueChangedHandler;
		CoreBase.Game.ResearchManager.ResearchChanged -= ResearchChangedHandler;
		CoreBase.Game.AllianceResearchManager.ExplorationChanged -= AllianceResearchChangedHandler;
		CoreBase.Game.AllianceResearchManager.ResearchChanged -= AllianceResearchLevelChangedHandler;
		CoreBase.Game.BuildingManager.Changed -= BuildingsChangedHandler;

		base.Clean();
	}

	protected virtual void ResearchUpdated()
	{
	}

	protected virtual void BuildingsUpdated()
	{
	}

	private void ResearchQueueChangedHandler(UpdateTypes type, List<string> keys)
	{
		ResearchUpdated();
	}

	private void ResearchChangedHandler(UpdateTypes type, List<Braredex.Vikings.Server.API.Dictionary.ResearchType> list)
	{
		ResearchUpdated();
	}

	private void AllianceResearchChangedHandler(Research.Data.AllianceResearchData data, UpdateTypes type)
	{
		ResearchUpdated();
	}

	private void AllianceResearchLevelChangedHandler(Braredex.Vikings.Server.API.Dictionary.AllianceResearchType researchType, UpdateTypes type)
	{
		ResearchUpdated();
	}

	private void BuildingsChangedHandler(UpdateTypes type, int cityId, List<string> keys)
	{
		BuildingsUpdated();
	}
}
