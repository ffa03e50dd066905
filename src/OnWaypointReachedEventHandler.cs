/// <summary>
/// Callback that receives an AdventureNPC and an integer waypoint index.
/// </summary>
public delegate void OnWaypointReachedEventHandler(AdventureNPC npc, int pointIndex);
