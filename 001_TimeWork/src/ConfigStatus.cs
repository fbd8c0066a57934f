namespace TimeWork
{
    /// <summary>
    /// Where a loaded configuration stands (SmsConfig, EmailConfig): each sets Loading or NoAction when
    /// it starts reloading and one of the others when it is done.
    /// </summary>
    public enum ConfigStatus
    {
        NoAction,
        Loading,
        Done,
        Active,
        Deactivated,
        NotValid,
        Faied
    }
}
