using UnityEngine;

/// <summary>
/// A page of the mission screen, entered when the screen shows and left when it hides.
/// </summary>
public abstract class MissionBase : MonoBehaviour
{
    public abstract bool OnEnter(Mission missionManager);
    public abstract void OnLeave(Mission missionManager);
}
