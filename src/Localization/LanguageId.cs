namespace JaldaLor.ShopSimulatorModding.Localization
{
    /// <summary>
    /// Values are explicit; keep them fixed, since serialized data stores the number.
    /// </summary>
    public enum LanguageId
    {
        English = 0,
        German = 1,
        French = 2,
        Spanish = 3,
        Italian = 4,
        Portuguese = 5,
        Polish = 6,
        Russian = 7,
        Japanese = 8,
        ChineseSimplified = 9
    }
}
