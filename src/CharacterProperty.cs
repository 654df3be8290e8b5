/// <summary>
/// A hero's or monster's element.
/// </summary>
public enum CharacterProperty
{
    None = 0,
    Fire = 1,
    Water = 2,
    Wood = 3,
    Light = 4,
    Dark = 5,
}
