/// <summary>
/// Five named movement states for a character, with Idle as the zero default.
/// </summary>
[System.Serializable()]
public enum CharacterState
{
    Idle = 0,
    Walking,
    Trotting,
    Running,
    Jumping,
}
