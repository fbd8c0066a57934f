namespace TimeWork
{
    /// <summary>The delivery codes MeliPayamak's GetRecStatus2 answers, one a recipient. No file shows the
    /// panel's numbers: this program chose them (the gateway stand-in answers with the same).</summary>
    public enum SmsStatusCodes
    {
        SendedFromCorporateNumber = 1,
        ProblemInNumber = 2,
        UserStop = 3,
        NotSendedFromSenderSide = 4,
        DeliverError = 5,
        InSufficentOrNotRemainingCredit = 6,
        NotAcceptable = 7,
        WaitTimeout = 8
    }
}
