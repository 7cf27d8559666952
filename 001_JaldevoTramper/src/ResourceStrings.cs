/// <summary>
/// Builds a fixed set of strings once, when the class is first used, and keeps them in static
/// readonly fields. Most fields pass SelfHolder549.Get() and a string from
/// StringTable2.StringResolver to PathCombiner.GetString. Three of them instead concatenate a
/// BoolFlagProvider result with a resolved string. The resolver numbers select table entries and
/// are used exactly as given.
/// </summary>
public class ResourceStrings {
    
    /// <summary>
    /// Static initializers run in field order on the first access to any member. If any resolver or
    /// combiner throws, the failure surfaces as TypeInitializationException and leaves the class
    /// unusable for the rest of the process.
    /// </summary>
    public static readonly string ResourceString01 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569805));
    
    /// <summary>
    /// C# evaluates arguments left to right, so each field calls SelfHolder549.Get() first, then
    /// StringResolver with its number, then PathCombiner.GetString. Every field makes its own
    /// SelfHolder549.Get() call rather than sharing one result.
    /// </summary>
    public static readonly string ResourceString02 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570079));
    
    public static readonly string ResourceString03 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570062));
    
    public static readonly string ResourceString04 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570104));
    
    public static readonly string ResourceString05 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569440));
    
    public static readonly string ResourceString06 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569492));
    
    public static readonly string ResourceString07 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569477));
    
    public static readonly string ResourceString08 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570666));
    
    public static readonly string ResourceString09 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570718));
    
    public static readonly string ResourceString10 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570697));
    
    public static readonly string ResourceString11 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570761));
    
    public static readonly string ResourceString12 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570808));
    
    public static readonly string ResourceString13 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570796));
    
    public static readonly string ResourceString14 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569430));
    
    public static readonly string ResourceString15 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569434));
    
    public static readonly string ResourceString16 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569418));
    
    public static readonly string ResourceString17 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570124));
    
    public static readonly string ResourceString18 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570157));
    
    public static readonly string ResourceString19 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570204));
    
    public static readonly string ResourceString20 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569547));
    
    public static readonly string ResourceString21 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569594));
    
    public static readonly string ResourceString22 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570132));
    
    public static readonly string ResourceString23 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570749));
    
    /// <summary>
    /// Unlike its neighbours this entry goes through string.Concat with a flag built from
    /// a constant compared against zero, so it follows a different path than the PathCombiner
    /// entries.
    /// </summary>
    public static readonly string ResourceString24 = string.Concat(BoolFlagProvider.Get(ConstantProvider.IntConstantProvider(1) != 0), StringTable2.StringResolver(570723));
    
    /// <summary>
    /// Back on the PathCombiner route. Field order matters here only for which call runs first,
    /// since no initializer reads another field of this class.
    /// </summary>
    public static readonly string ResourceString25 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570768));
    
    public static readonly string ResourceString26 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570307));
    
    public static readonly string ResourceString27 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570367));
    
    public static readonly string ResourceString28 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569879));
    
    public static readonly string ResourceString29 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570190));
    
    public static readonly string ResourceString30 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570232));
    
    public static readonly string ResourceString31 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570216));
    
    public static readonly string ResourceString32 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569957));
    
    public static readonly string ResourceString33 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570015));
    
    public static readonly string ResourceString34 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570044));
    
    public static readonly string ResourceString35 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569843));
    
    public static readonly string ResourceString36 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569364));
    
    public static readonly string ResourceString37 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569396));
    
    public static readonly string ResourceString38 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569904));
    
    public static readonly string ResourceString39 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569902));
    
    public static readonly string ResourceString40 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569922));
    
    public static readonly string ResourceString41 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569481));
    
    public static readonly string ResourceString42 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569506));
    
    public static readonly string ResourceString43 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(569566));
    
    public static readonly string ResourceString44 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570241));
    
    /// <summary>
    /// Unlike the numbered fields it carries a descriptive name, but it is built exactly the same
    /// way, through PathCombiner with SelfHolder549.Get().
    /// </summary>
    public static readonly string DeliveryPortImagePath = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570301));
    
    public static readonly string RedeliveryPortImagePath = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570283));
    
    /// <summary>
    /// Same string.Concat route as ResourceString24. The BoolFlagProvider result comes first and
    /// the resolved string second, and string.Concat treats a null piece as empty.
    /// </summary>
    public static readonly string ResourceString45 = string.Concat(BoolFlagProvider.Get(ConstantProvider.IntConstantProvider(1) != 0), StringTable2.StringResolver(570091));
    
    /// <summary>
    /// Built the same way as ResourceString45, with only the resolver number differing.
    /// </summary>
    public static readonly string ResourceString46 = string.Concat(BoolFlagProvider.Get(ConstantProvider.IntConstantProvider(1) != 0), StringTable2.StringResolver(570686));
    
    /// <summary>
    /// The last field to be initialized. A failure here still fails initialization of the whole
    /// type, even though the earlier fields have already run.
    /// </summary>
    public static readonly string ResourceString47 = PathCombiner.GetString(SelfHolder549.Get(), StringTable2.StringResolver(570649));
    
    /// <summary>
    /// Instances carry no state. Every value is static, so no instance is needed to read them.
    /// </summary>
    public ResourceStrings() {
    }
}
