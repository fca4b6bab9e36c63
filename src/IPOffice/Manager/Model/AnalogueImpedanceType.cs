namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// AnalogueImpedanceType values of the configuration model.
    /// </summary>
    public enum AnalogueImpedanceType
    {
        IMP_2_600r_AMB,
        IMP_1_600r_1MF,
        IMP_3_600C,
        IMP_0_600r_2651nF,
        IMP_4_720r,
        IMP_5_900r,
        IMP_6_600may500r,
        IMP_7_500may500r,
        IMP_8_400may500r,
        IMP_9_300may500r,
        IMP_10_200may500r,
        IMP_11_500may600r,
        IMP_12_500may300r,
        IMP_13_500may225r,
        IMP_14_500may150r,
        IMP_15_600may1000r
    }
}
