namespace PAD.Core.Data
{
    /// <summary>
    /// What the network-break dialog is about.
    /// </summary>
    public enum MessageBoxType
    {
        MsgBoxInvalid,
        MsgBoxResendBattleRessult,
        MsgBoxResendRevive,
        MsgBoxResendCreateChar,
    }
}
