/// <summary>
/// Callback that receives the AdventureNPC concerned and returns nothing.
/// </summary>
public delegate void OnDestinationReachedEventHandler(AdventureNPC npc);
