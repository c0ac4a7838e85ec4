/// <summary>
/// Four named jump-transfer modes, with None as the zero default.
/// </summary>
[System.Serializable()]
public enum MovementTransferOnJump
{
    None = 0,
    InitTransfer,
    PermaTransfer,
    PermaLocked,
}
