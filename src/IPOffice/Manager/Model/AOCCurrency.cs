namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AOCCurrency values of the configuration model.
    /// </summary>
    public enum AOCCurrency
    {
        None,
        USD,
        EUR,
        GBP,
        FRF,
        ATS,
        BEF,
        CAD,
        BRL,
        CLP,
        CNY,
        CYP,
        DKK,
        HUF,
        ISK,
        INR,
        KRW,
        MXN,
        NZD,
        NOK,
        PEN,
        PLN,
        RUB,
        SAR,
        SEK,
        TWD,
        VEB,
        TRL,
        HKD,
        SGD,
        ARS,
        AUS,
        CAN,
        CHL,
        COP,
        RUR,
        VEF,
        TRY
    }
}
