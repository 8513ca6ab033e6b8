using System.Globalization;
using System.Resources;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
internal sealed class ResourceStrings {
    private static global::System.Resources.ResourceManager resourceManager;
    private static global::System.Globalization.CultureInfo resourceCulture;
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        global::System.Resources.ResourceManager manager, result;
        bool isCreated = !object.ReferenceEquals((object)resourceManager, (object)null);
        if (!isCreated) {
            manager = new global::System.Resources.ResourceManager(StringResolver.ResolveString(-1703021491), typeof(ResourceStrings).Assembly);
            resourceManager = manager;
        }
        result = resourceManager;
        return result;
    }
    internal static global::System.Globalization.CultureInfo GetCulture() {
        global::System.Globalization.CultureInfo culture = resourceCulture;
        return culture;
    }
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    internal static string LocalizedString001() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703021462), resourceCulture);
        return value;
    }
    internal static string LocalizedString002() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020645), resourceCulture);
        return value;
    }
    internal static string LocalizedString003() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020666), resourceCulture);
        return value;
    }
    internal static string LocalizedString004() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020545), resourceCulture);
        return value;
    }
    internal static string LocalizedString005() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020740), resourceCulture);
        return value;
    }
    internal static string LocalizedString006() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020713), resourceCulture);
        return value;
    }
    internal static string LocalizedString007() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020900), resourceCulture);
        return value;
    }
    internal static string LocalizedString008() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020924), resourceCulture);
        return value;
    }
    internal static string LocalizedString009() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020892), resourceCulture);
        return value;
    }
    internal static string LocalizedString010() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020802), resourceCulture);
        return value;
    }
    internal static string LocalizedString011() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703021041), resourceCulture);
        return value;
    }
    internal static string LocalizedString012() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703020973), resourceCulture);
        return value;
    }
    internal static string LocalizedString013() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081571), resourceCulture);
        return value;
    }
    internal static string LocalizedString014() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081560), resourceCulture);
        return value;
    }
    internal static string LocalizedString015() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081488), resourceCulture);
        return value;
    }
    internal static string LocalizedString016() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081675), resourceCulture);
        return value;
    }
    internal static string LocalizedString017() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081612), resourceCulture);
        return value;
    }
    internal static string LocalizedString018() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081855), resourceCulture);
        return value;
    }
    internal static string LocalizedString019() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081773), resourceCulture);
        return value;
    }
    internal static string LocalizedString020() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081966), resourceCulture);
        return value;
    }
    internal static string LocalizedString021() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081951), resourceCulture);
        return value;
    }
    internal static string LocalizedString022() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081872), resourceCulture);
        return value;
    }
    internal static string LocalizedString023() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081088), resourceCulture);
        return value;
    }
    internal static string LocalizedString024() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080997), resourceCulture);
        return value;
    }
    internal static string LocalizedString025() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081180), resourceCulture);
        return value;
    }
    internal static string LocalizedString026() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081100), resourceCulture);
        return value;
    }
    internal static string LocalizedString027() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081312), resourceCulture);
        return value;
    }
    internal static string LocalizedString028() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081225), resourceCulture);
        return value;
    }
    internal static string LocalizedString029() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081439), resourceCulture);
        return value;
    }
    internal static string LocalizedString030() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703081362), resourceCulture);
        return value;
    }
    internal static string LocalizedString031() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080570), resourceCulture);
        return value;
    }
    internal static string LocalizedString032() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080487), resourceCulture);
        return value;
    }
    internal static string LocalizedString033() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080476), resourceCulture);
        return value;
    }
    internal static string LocalizedString034() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080659), resourceCulture);
        return value;
    }
    internal static string LocalizedString035() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080582), resourceCulture);
        return value;
    }
    internal static string LocalizedString036() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080771), resourceCulture);
        return value;
    }
    internal static string LocalizedString037() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080758), resourceCulture);
        return value;
    }
    internal static string LocalizedString038() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080728), resourceCulture);
        return value;
    }
    internal static string LocalizedString039() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080916), resourceCulture);
        return value;
    }
    internal static string LocalizedString040() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080882), resourceCulture);
        return value;
    }
    internal static string LocalizedString041() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080850), resourceCulture);
        return value;
    }
    internal static string LocalizedString042() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079986), resourceCulture);
        return value;
    }
    internal static string LocalizedString043() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079967), resourceCulture);
        return value;
    }
    internal static string LocalizedString044() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080153), resourceCulture);
        return value;
    }
    internal static string LocalizedString045() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080289), resourceCulture);
        return value;
    }
    internal static string LocalizedString046() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080287), resourceCulture);
        return value;
    }
    internal static string LocalizedString047() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703080375), resourceCulture);
        return value;
    }
    internal static string LocalizedString048() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083543), resourceCulture);
        return value;
    }
    internal static string LocalizedString049() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083740), resourceCulture);
        return value;
    }
    internal static string LocalizedString050() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083894), resourceCulture);
        return value;
    }
    internal static string LocalizedString051() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083783), resourceCulture);
        return value;
    }
    internal static string LocalizedString052() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703084029), resourceCulture);
        return value;
    }
    internal static string LocalizedString053() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083964), resourceCulture);
        return value;
    }
    internal static string LocalizedString054() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083133), resourceCulture);
        return value;
    }
    internal static string LocalizedString055() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083015), resourceCulture);
        return value;
    }
    internal static string LocalizedString056() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083226), resourceCulture);
        return value;
    }
    internal static string LocalizedString057() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083379), resourceCulture);
        return value;
    }
    internal static string LocalizedString058() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083275), resourceCulture);
        return value;
    }
    internal static string LocalizedString059() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083512), resourceCulture);
        return value;
    }
    internal static string LocalizedString060() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083487), resourceCulture);
        return value;
    }
    internal static string LocalizedString061() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082537), resourceCulture);
        return value;
    }
    internal static string LocalizedString062() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082520), resourceCulture);
        return value;
    }
    internal static string LocalizedString063() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082699), resourceCulture);
        return value;
    }
    internal static string LocalizedString064() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082688), resourceCulture);
        return value;
    }
    internal static string LocalizedString065() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082870), resourceCulture);
        return value;
    }
    internal static string LocalizedString066() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082838), resourceCulture);
        return value;
    }
    internal static string LocalizedString067() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703043661), resourceCulture);
        return value;
    }
    internal static string LocalizedString068() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703043708), resourceCulture);
        return value;
    }
    internal static string LocalizedString069() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082981), resourceCulture);
        return value;
    }
    internal static string LocalizedString070() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703083000), resourceCulture);
        return value;
    }
    internal static string LocalizedString071() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082926), resourceCulture);
        return value;
    }
    internal static string LocalizedString072() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082059), resourceCulture);
        return value;
    }
    internal static string LocalizedString073() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082006), resourceCulture);
        return value;
    }
    internal static string LocalizedString074() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082206), resourceCulture);
        return value;
    }
    internal static string LocalizedString075() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082134), resourceCulture);
        return value;
    }
    internal static string LocalizedString076() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082305), resourceCulture);
        return value;
    }
    internal static string LocalizedString077() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082265), resourceCulture);
        return value;
    }
    internal static string LocalizedString078() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082462), resourceCulture);
        return value;
    }
    internal static string LocalizedString079() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703082393), resourceCulture);
        return value;
    }
    internal static string LocalizedString080() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077448), resourceCulture);
        return value;
    }
    internal static string LocalizedString081() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077623), resourceCulture);
        return value;
    }
    internal static string LocalizedString082() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077598), resourceCulture);
        return value;
    }
    internal static string LocalizedString083() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077509), resourceCulture);
        return value;
    }
    internal static string LocalizedString084() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077748), resourceCulture);
        return value;
    }
    internal static string LocalizedString085() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077700), resourceCulture);
        return value;
    }
    internal static string LocalizedString086() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077651), resourceCulture);
        return value;
    }
    internal static string LocalizedString087() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077841), resourceCulture);
        return value;
    }
    internal static string LocalizedString088() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077790), resourceCulture);
        return value;
    }
    internal static string LocalizedString089() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076865), resourceCulture);
        return value;
    }
    internal static string LocalizedString090() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077064), resourceCulture);
        return value;
    }
    internal static string LocalizedString091() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077053), resourceCulture);
        return value;
    }
    internal static string LocalizedString092() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077187), resourceCulture);
        return value;
    }
    internal static string LocalizedString093() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077122), resourceCulture);
        return value;
    }
    internal static string LocalizedString094() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077332), resourceCulture);
        return value;
    }
    internal static string LocalizedString095() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077276), resourceCulture);
        return value;
    }
    internal static string LocalizedString096() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076385), resourceCulture);
        return value;
    }
    internal static string LocalizedString097() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076493), resourceCulture);
        return value;
    }
    internal static string LocalizedString098() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076614), resourceCulture);
        return value;
    }
    internal static string LocalizedString099() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076740), resourceCulture);
        return value;
    }
    internal static string LocalizedString100() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075843), resourceCulture);
        return value;
    }
    internal static string LocalizedString101() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075994), resourceCulture);
        return value;
    }
    internal static string LocalizedString102() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703076329), resourceCulture);
        return value;
    }
    internal static string LocalizedString103() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079513), resourceCulture);
        return value;
    }
    internal static string LocalizedString104() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079605), resourceCulture);
        return value;
    }
    internal static string LocalizedString105() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079694), resourceCulture);
        return value;
    }
    internal static string LocalizedString106() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078985), resourceCulture);
        return value;
    }
    internal static string LocalizedString107() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078965), resourceCulture);
        return value;
    }
    internal static string LocalizedString108() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078942), resourceCulture);
        return value;
    }
    internal static string LocalizedString109() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079080), resourceCulture);
        return value;
    }
    internal static string LocalizedString110() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079056), resourceCulture);
        return value;
    }
    internal static string LocalizedString111() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079234), resourceCulture);
        return value;
    }
    internal static string LocalizedString112() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079222), resourceCulture);
        return value;
    }
    internal static string LocalizedString113() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079396), resourceCulture);
        return value;
    }
    internal static string LocalizedString114() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079371), resourceCulture);
        return value;
    }
    internal static string LocalizedString115() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703079353), resourceCulture);
        return value;
    }
    internal static string LocalizedString116() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078507), resourceCulture);
        return value;
    }
    internal static string LocalizedString117() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078439), resourceCulture);
        return value;
    }
    internal static string LocalizedString118() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078422), resourceCulture);
        return value;
    }
    internal static string LocalizedString119() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078595), resourceCulture);
        return value;
    }
    internal static string LocalizedString120() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078588), resourceCulture);
        return value;
    }
    internal static string LocalizedString121() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078557), resourceCulture);
        return value;
    }
    internal static string LocalizedString122() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078794), resourceCulture);
        return value;
    }
    internal static string LocalizedString123() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077967), resourceCulture);
        return value;
    }
    internal static string LocalizedString124() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703077948), resourceCulture);
        return value;
    }
    internal static string LocalizedString125() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078121), resourceCulture);
        return value;
    }
    internal static string LocalizedString126() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078104), resourceCulture);
        return value;
    }
    internal static string LocalizedString127() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078021), resourceCulture);
        return value;
    }
    internal static string LocalizedString128() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078220), resourceCulture);
        return value;
    }
    internal static string LocalizedString129() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078193), resourceCulture);
        return value;
    }
    internal static string LocalizedString130() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078375), resourceCulture);
        return value;
    }
    internal static string LocalizedString131() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078364), resourceCulture);
        return value;
    }
    internal static string LocalizedString132() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703078282), resourceCulture);
        return value;
    }
    internal static string LocalizedString133() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073393), resourceCulture);
        return value;
    }
    internal static string LocalizedString134() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073373), resourceCulture);
        return value;
    }
    internal static string LocalizedString135() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073294), resourceCulture);
        return value;
    }
    internal static string LocalizedString136() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073525), resourceCulture);
        return value;
    }
    internal static string LocalizedString137() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073446), resourceCulture);
        return value;
    }
    internal static string LocalizedString138() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073429), resourceCulture);
        return value;
    }
    internal static string LocalizedString139() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073603), resourceCulture);
        return value;
    }
    internal static string LocalizedString140() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073587), resourceCulture);
        return value;
    }
    internal static string LocalizedString141() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073768), resourceCulture);
        return value;
    }
    internal static string LocalizedString142() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073750), resourceCulture);
        return value;
    }
    internal static string LocalizedString143() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073678), resourceCulture);
        return value;
    }
    internal static string LocalizedString144() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072896), resourceCulture);
        return value;
    }
    internal static string LocalizedString145() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072817), resourceCulture);
        return value;
    }
    internal static string LocalizedString146() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072798), resourceCulture);
        return value;
    }
    internal static string LocalizedString147() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072987), resourceCulture);
        return value;
    }
    internal static string LocalizedString148() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072897), resourceCulture);
        return value;
    }
    internal static string LocalizedString149() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073134), resourceCulture);
        return value;
    }
    internal static string LocalizedString150() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073114), resourceCulture);
        return value;
    }
    internal static string LocalizedString151() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073030), resourceCulture);
        return value;
    }
    internal static string LocalizedString152() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073264), resourceCulture);
        return value;
    }
    internal static string LocalizedString153() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073245), resourceCulture);
        return value;
    }
    internal static string LocalizedString154() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073181), resourceCulture);
        return value;
    }
    internal static string LocalizedString155() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072330), resourceCulture);
        return value;
    }
    internal static string LocalizedString156() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072313), resourceCulture);
        return value;
    }
    internal static string LocalizedString157() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072482), resourceCulture);
        return value;
    }
    internal static string LocalizedString158() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072469), resourceCulture);
        return value;
    }
    internal static string LocalizedString159() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072386), resourceCulture);
        return value;
    }
    internal static string LocalizedString160() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072629), resourceCulture);
        return value;
    }
    internal static string LocalizedString161() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072548), resourceCulture);
        return value;
    }
    internal static string LocalizedString162() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072532), resourceCulture);
        return value;
    }
    internal static string LocalizedString163() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072709), resourceCulture);
        return value;
    }
    internal static string LocalizedString164() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072699), resourceCulture);
        return value;
    }
    internal static string LocalizedString165() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071849), resourceCulture);
        return value;
    }
    internal static string LocalizedString166() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071836), resourceCulture);
        return value;
    }
    internal static string LocalizedString167() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071757), resourceCulture);
        return value;
    }
    internal static string LocalizedString168() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071997), resourceCulture);
        return value;
    }
    internal static string LocalizedString169() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071924), resourceCulture);
        return value;
    }
    internal static string LocalizedString170() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071899), resourceCulture);
        return value;
    }
    internal static string LocalizedString171() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072080), resourceCulture);
        return value;
    }
    internal static string LocalizedString172() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072050), resourceCulture);
        return value;
    }
    internal static string LocalizedString173() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072027), resourceCulture);
        return value;
    }
    internal static string LocalizedString174() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072205), resourceCulture);
        return value;
    }
    internal static string LocalizedString175() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703072181), resourceCulture);
        return value;
    }
    internal static string LocalizedString176() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075432), resourceCulture);
        return value;
    }
    internal static string LocalizedString177() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075422), resourceCulture);
        return value;
    }
    internal static string LocalizedString178() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075341), resourceCulture);
        return value;
    }
    internal static string LocalizedString179() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075584), resourceCulture);
        return value;
    }
    internal static string LocalizedString180() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075493), resourceCulture);
        return value;
    }
    internal static string LocalizedString181() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075475), resourceCulture);
        return value;
    }
    internal static string LocalizedString182() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075706), resourceCulture);
        return value;
    }
    internal static string LocalizedString183() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075632), resourceCulture);
        return value;
    }
    internal static string LocalizedString184() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075815), resourceCulture);
        return value;
    }
    internal static string LocalizedString185() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075803), resourceCulture);
        return value;
    }
    internal static string LocalizedString186() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075721), resourceCulture);
        return value;
    }
    internal static string LocalizedString187() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074942), resourceCulture);
        return value;
    }
    internal static string LocalizedString188() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074872), resourceCulture);
        return value;
    }
    internal static string LocalizedString189() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075050), resourceCulture);
        return value;
    }
    internal static string LocalizedString190() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075033), resourceCulture);
        return value;
    }
    internal static string LocalizedString191() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074960), resourceCulture);
        return value;
    }
    internal static string LocalizedString192() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075193), resourceCulture);
        return value;
    }
    internal static string LocalizedString193() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075124), resourceCulture);
        return value;
    }
    internal static string LocalizedString194() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075325), resourceCulture);
        return value;
    }
    internal static string LocalizedString195() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703075260), resourceCulture);
        return value;
    }
    internal static string LocalizedString196() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074323), resourceCulture);
        return value;
    }
    internal static string LocalizedString197() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074522), resourceCulture);
        return value;
    }
    internal static string LocalizedString198() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074664), resourceCulture);
        return value;
    }
    internal static string LocalizedString199() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074589), resourceCulture);
        return value;
    }
    internal static string LocalizedString200() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074744), resourceCulture);
        return value;
    }
    internal static string LocalizedString201() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073878), resourceCulture);
        return value;
    }
    internal static string LocalizedString202() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703073977), resourceCulture);
        return value;
    }
    internal static string LocalizedString203() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703074277), resourceCulture);
        return value;
    }
    internal static string LocalizedString204() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069312), resourceCulture);
        return value;
    }
    internal static string LocalizedString205() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069279), resourceCulture);
        return value;
    }
    internal static string LocalizedString206() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069226), resourceCulture);
        return value;
    }
    internal static string LocalizedString207() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069210), resourceCulture);
        return value;
    }
    internal static string LocalizedString208() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069389), resourceCulture);
        return value;
    }
    internal static string LocalizedString209() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069336), resourceCulture);
        return value;
    }
    internal static string LocalizedString210() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069514), resourceCulture);
        return value;
    }
    internal static string LocalizedString211() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069487), resourceCulture);
        return value;
    }
    internal static string LocalizedString212() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069462), resourceCulture);
        return value;
    }
    internal static string LocalizedString213() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069636), resourceCulture);
        return value;
    }
    internal static string LocalizedString214() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069610), resourceCulture);
        return value;
    }
    internal static string LocalizedString215() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069592), resourceCulture);
        return value;
    }
    internal static string LocalizedString216() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068682), resourceCulture);
        return value;
    }
    internal static string LocalizedString217() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068920), resourceCulture);
        return value;
    }
    internal static string LocalizedString218() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069034), resourceCulture);
        return value;
    }
    internal static string LocalizedString219() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068989), resourceCulture);
        return value;
    }
    internal static string LocalizedString220() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068269), resourceCulture);
        return value;
    }
    internal static string LocalizedString221() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068216), resourceCulture);
        return value;
    }
    internal static string LocalizedString222() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068394), resourceCulture);
        return value;
    }
    internal static string LocalizedString223() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068361), resourceCulture);
        return value;
    }
    internal static string LocalizedString224() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068318), resourceCulture);
        return value;
    }
    internal static string LocalizedString225() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068471), resourceCulture);
        return value;
    }
    internal static string LocalizedString226() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068444), resourceCulture);
        return value;
    }
    internal static string LocalizedString227() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068610), resourceCulture);
        return value;
    }
    internal static string LocalizedString228() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068595), resourceCulture);
        return value;
    }
    internal static string LocalizedString229() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068569), resourceCulture);
        return value;
    }
    internal static string LocalizedString230() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067718), resourceCulture);
        return value;
    }
    internal static string LocalizedString231() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067705), resourceCulture);
        return value;
    }
    internal static string LocalizedString232() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067841), resourceCulture);
        return value;
    }
    internal static string LocalizedString233() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067777), resourceCulture);
        return value;
    }
    internal static string LocalizedString234() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068007), resourceCulture);
        return value;
    }
    internal static string LocalizedString235() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068031), resourceCulture);
        return value;
    }
    internal static string LocalizedString236() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067942), resourceCulture);
        return value;
    }
    internal static string LocalizedString237() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067924), resourceCulture);
        return value;
    }
    internal static string LocalizedString238() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068150), resourceCulture);
        return value;
    }
    internal static string LocalizedString239() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068127), resourceCulture);
        return value;
    }
    internal static string LocalizedString240() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703068038), resourceCulture);
        return value;
    }
    internal static string LocalizedString241() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071351), resourceCulture);
        return value;
    }
    internal static string LocalizedString242() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071295), resourceCulture);
        return value;
    }
    internal static string LocalizedString243() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071465), resourceCulture);
        return value;
    }
    internal static string LocalizedString244() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071446), resourceCulture);
        return value;
    }
    internal static string LocalizedString245() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071388), resourceCulture);
        return value;
    }
    internal static string LocalizedString246() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071613), resourceCulture);
        return value;
    }
    internal static string LocalizedString247() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071537), resourceCulture);
        return value;
    }
    internal static string LocalizedString248() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071727), resourceCulture);
        return value;
    }
    internal static string LocalizedString249() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071682), resourceCulture);
        return value;
    }
    internal static string LocalizedString250() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071711), resourceCulture);
        return value;
    }
    internal static string LocalizedString251() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071668), resourceCulture);
        return value;
    }
    internal static string LocalizedString252() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071643), resourceCulture);
        return value;
    }
    internal static string LocalizedString253() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070824), resourceCulture);
        return value;
    }
    internal static string LocalizedString254() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070801), resourceCulture);
        return value;
    }
    internal static string LocalizedString255() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070959), resourceCulture);
        return value;
    }
    internal static string LocalizedString256() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070893), resourceCulture);
        return value;
    }
    internal static string LocalizedString257() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071073), resourceCulture);
        return value;
    }
    internal static string LocalizedString258() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071012), resourceCulture);
        return value;
    }
    internal static string LocalizedString259() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070993), resourceCulture);
        return value;
    }
    internal static string LocalizedString260() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071174), resourceCulture);
        return value;
    }
    internal static string LocalizedString261() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703071126), resourceCulture);
        return value;
    }
    internal static string LocalizedString262() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070287), resourceCulture);
        return value;
    }
    internal static string LocalizedString263() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070234), resourceCulture);
        return value;
    }
    internal static string LocalizedString264() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070423), resourceCulture);
        return value;
    }
    internal static string LocalizedString265() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070576), resourceCulture);
        return value;
    }
    internal static string LocalizedString266() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070473), resourceCulture);
        return value;
    }
    internal static string LocalizedString267() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070662), resourceCulture);
        return value;
    }
    internal static string LocalizedString268() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070643), resourceCulture);
        return value;
    }
    internal static string LocalizedString269() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069809), resourceCulture);
        return value;
    }
    internal static string LocalizedString270() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069884), resourceCulture);
        return value;
    }
    internal static string LocalizedString271() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070061), resourceCulture);
        return value;
    }
    internal static string LocalizedString272() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703069988), resourceCulture);
        return value;
    }
    internal static string LocalizedString273() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070189), resourceCulture);
        return value;
    }
    internal static string LocalizedString274() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703070139), resourceCulture);
        return value;
    }
    internal static string LocalizedString275() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065173), resourceCulture);
        return value;
    }
    internal static string LocalizedString276() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065331), resourceCulture);
        return value;
    }
    internal static string LocalizedString277() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065469), resourceCulture);
        return value;
    }
    internal static string LocalizedString278() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065382), resourceCulture);
        return value;
    }
    internal static string LocalizedString279() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065374), resourceCulture);
        return value;
    }
    internal static string LocalizedString280() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065562), resourceCulture);
        return value;
    }
    internal static string LocalizedString281() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064644), resourceCulture);
        return value;
    }
    internal static string LocalizedString282() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064626), resourceCulture);
        return value;
    }
    internal static string LocalizedString283() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064820), resourceCulture);
        return value;
    }
    internal static string LocalizedString284() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064738), resourceCulture);
        return value;
    }
    internal static string LocalizedString285() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064732), resourceCulture);
        return value;
    }
    internal static string LocalizedString286() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064885), resourceCulture);
        return value;
    }
    internal static string LocalizedString287() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065082), resourceCulture);
        return value;
    }
    internal static string LocalizedString288() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065052), resourceCulture);
        return value;
    }
    internal static string LocalizedString289() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065020), resourceCulture);
        return value;
    }
    internal static string LocalizedString290() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064163), resourceCulture);
        return value;
    }
    internal static string LocalizedString291() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064142), resourceCulture);
        return value;
    }
    internal static string LocalizedString292() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064124), resourceCulture);
        return value;
    }
    internal static string LocalizedString293() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064297), resourceCulture);
        return value;
    }
    internal static string LocalizedString294() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064227), resourceCulture);
        return value;
    }
    internal static string LocalizedString295() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064208), resourceCulture);
        return value;
    }
    internal static string LocalizedString296() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064445), resourceCulture);
        return value;
    }
    internal static string LocalizedString297() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064358), resourceCulture);
        return value;
    }
    internal static string LocalizedString298() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064329), resourceCulture);
        return value;
    }
    internal static string LocalizedString299() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064564), resourceCulture);
        return value;
    }
    internal static string LocalizedString300() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703032375), resourceCulture);
        return value;
    }
    internal static string LocalizedString301() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064571), resourceCulture);
        return value;
    }
    internal static string LocalizedString302() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064464), resourceCulture);
        return value;
    }
    internal static string LocalizedString303() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063588), resourceCulture);
        return value;
    }
    internal static string LocalizedString304() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063575), resourceCulture);
        return value;
    }
    internal static string LocalizedString305() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063782), resourceCulture);
        return value;
    }
    internal static string LocalizedString306() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063768), resourceCulture);
        return value;
    }
    internal static string LocalizedString307() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063743), resourceCulture);
        return value;
    }
    internal static string LocalizedString308() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063875), resourceCulture);
        return value;
    }
    internal static string LocalizedString309() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063862), resourceCulture);
        return value;
    }
    internal static string LocalizedString310() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703064050), resourceCulture);
        return value;
    }
    internal static string LocalizedString311() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063973), resourceCulture);
        return value;
    }
    internal static string LocalizedString312() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067253), resourceCulture);
        return value;
    }
    internal static string LocalizedString313() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067178), resourceCulture);
        return value;
    }
    internal static string LocalizedString314() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067517), resourceCulture);
        return value;
    }
    internal static string LocalizedString315() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067618), resourceCulture);
        return value;
    }
    internal static string LocalizedString316() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067635), resourceCulture);
        return value;
    }
    internal static string LocalizedString317() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067587), resourceCulture);
        return value;
    }
    internal static string LocalizedString318() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067536), resourceCulture);
        return value;
    }
    internal static string LocalizedString319() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066749), resourceCulture);
        return value;
    }
    internal static string LocalizedString320() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066666), resourceCulture);
        return value;
    }
    internal static string LocalizedString321() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066647), resourceCulture);
        return value;
    }
    internal static string LocalizedString322() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066817), resourceCulture);
        return value;
    }
    internal static string LocalizedString323() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066756), resourceCulture);
        return value;
    }
    internal static string LocalizedString324() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066989), resourceCulture);
        return value;
    }
    internal static string LocalizedString325() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066974), resourceCulture);
        return value;
    }
    internal static string LocalizedString326() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066893), resourceCulture);
        return value;
    }
    internal static string LocalizedString327() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067076), resourceCulture);
        return value;
    }
    internal static string LocalizedString328() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067054), resourceCulture);
        return value;
    }
    internal static string LocalizedString329() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703067034), resourceCulture);
        return value;
    }
    internal static string LocalizedString330() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066238), resourceCulture);
        return value;
    }
    internal static string LocalizedString331() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066149), resourceCulture);
        return value;
    }
    internal static string LocalizedString332() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066166), resourceCulture);
        return value;
    }
    internal static string LocalizedString333() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066359), resourceCulture);
        return value;
    }
    internal static string LocalizedString334() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066288), resourceCulture);
        return value;
    }
    internal static string LocalizedString335() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066272), resourceCulture);
        return value;
    }
    internal static string LocalizedString336() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066445), resourceCulture);
        return value;
    }
    internal static string LocalizedString337() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066429), resourceCulture);
        return value;
    }
    internal static string LocalizedString338() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066613), resourceCulture);
        return value;
    }
    internal static string LocalizedString339() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066538), resourceCulture);
        return value;
    }
    internal static string LocalizedString340() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066521), resourceCulture);
        return value;
    }
    internal static string LocalizedString341() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065678), resourceCulture);
        return value;
    }
    internal static string LocalizedString342() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065616), resourceCulture);
        return value;
    }
    internal static string LocalizedString343() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065804), resourceCulture);
        return value;
    }
    internal static string LocalizedString344() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065779), resourceCulture);
        return value;
    }
    internal static string LocalizedString345() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065760), resourceCulture);
        return value;
    }
    internal static string LocalizedString346() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065905), resourceCulture);
        return value;
    }
    internal static string LocalizedString347() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703066106), resourceCulture);
        return value;
    }
    internal static string LocalizedString348() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703065993), resourceCulture);
        return value;
    }
    internal static string LocalizedString349() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061084), resourceCulture);
        return value;
    }
    internal static string LocalizedString350() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061006), resourceCulture);
        return value;
    }
    internal static string LocalizedString351() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061189), resourceCulture);
        return value;
    }
    internal static string LocalizedString352() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061182), resourceCulture);
        return value;
    }
    internal static string LocalizedString353() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061365), resourceCulture);
        return value;
    }
    internal static string LocalizedString354() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061289), resourceCulture);
        return value;
    }
    internal static string LocalizedString355() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061420), resourceCulture);
        return value;
    }
    internal static string LocalizedString356() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060586), resourceCulture);
        return value;
    }
    internal static string LocalizedString357() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060515), resourceCulture);
        return value;
    }
    internal static string LocalizedString358() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060502), resourceCulture);
        return value;
    }
    internal static string LocalizedString359() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060658), resourceCulture);
        return value;
    }
    internal static string LocalizedString360() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060803), resourceCulture);
        return value;
    }
    internal static string LocalizedString361() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060771), resourceCulture);
        return value;
    }
    internal static string LocalizedString362() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060970), resourceCulture);
        return value;
    }
    internal static string LocalizedString363() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060913), resourceCulture);
        return value;
    }
    internal static string LocalizedString364() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060071), resourceCulture);
        return value;
    }
    internal static string LocalizedString365() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060043), resourceCulture);
        return value;
    }
    internal static string LocalizedString366() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060022), resourceCulture);
        return value;
    }
    internal static string LocalizedString367() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060200), resourceCulture);
        return value;
    }
    internal static string LocalizedString368() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060185), resourceCulture);
        return value;
    }
    internal static string LocalizedString369() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060106), resourceCulture);
        return value;
    }
    internal static string LocalizedString370() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060341), resourceCulture);
        return value;
    }
    internal static string LocalizedString371() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060257), resourceCulture);
        return value;
    }
    internal static string LocalizedString372() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060243), resourceCulture);
        return value;
    }
    internal static string LocalizedString373() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060420), resourceCulture);
        return value;
    }
    internal static string LocalizedString374() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060398), resourceCulture);
        return value;
    }
    internal static string LocalizedString375() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703060377), resourceCulture);
        return value;
    }
    internal static string LocalizedString376() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059532), resourceCulture);
        return value;
    }
    internal static string LocalizedString377() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059510), resourceCulture);
        return value;
    }
    internal static string LocalizedString378() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059687), resourceCulture);
        return value;
    }
    internal static string LocalizedString379() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059640), resourceCulture);
        return value;
    }
    internal static string LocalizedString380() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059816), resourceCulture);
        return value;
    }
    internal static string LocalizedString381() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059795), resourceCulture);
        return value;
    }
    internal static string LocalizedString382() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059714), resourceCulture);
        return value;
    }
    internal static string LocalizedString383() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059956), resourceCulture);
        return value;
    }
    internal static string LocalizedString384() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703059899), resourceCulture);
        return value;
    }
    internal static string LocalizedString385() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063141), resourceCulture);
        return value;
    }
    internal static string LocalizedString386() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063134), resourceCulture);
        return value;
    }
    internal static string LocalizedString387() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063056), resourceCulture);
        return value;
    }
    internal static string LocalizedString388() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063290), resourceCulture);
        return value;
    }
    internal static string LocalizedString389() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063207), resourceCulture);
        return value;
    }
    internal static string LocalizedString390() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063185), resourceCulture);
        return value;
    }
    internal static string LocalizedString391() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063368), resourceCulture);
        return value;
    }
    internal static string LocalizedString392() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063319), resourceCulture);
        return value;
    }
    internal static string LocalizedString393() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063508), resourceCulture);
        return value;
    }
    internal static string LocalizedString394() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703063431), resourceCulture);
        return value;
    }
    internal static string LocalizedString395() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062649), resourceCulture);
        return value;
    }
    internal static string LocalizedString396() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062575), resourceCulture);
        return value;
    }
    internal static string LocalizedString397() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062557), resourceCulture);
        return value;
    }
    internal static string LocalizedString398() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062737), resourceCulture);
        return value;
    }
    internal static string LocalizedString399() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062661), resourceCulture);
        return value;
    }
    internal static string LocalizedString400() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062911), resourceCulture);
        return value;
    }
    internal static string LocalizedString401() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062792), resourceCulture);
        return value;
    }
    internal static string LocalizedString402() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062991), resourceCulture);
        return value;
    }
    internal static string LocalizedString403() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062932), resourceCulture);
        return value;
    }
    internal static string LocalizedString404() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062082), resourceCulture);
        return value;
    }
    internal static string LocalizedString405() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062069), resourceCulture);
        return value;
    }
    internal static string LocalizedString406() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062250), resourceCulture);
        return value;
    }
    internal static string LocalizedString407() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062237), resourceCulture);
        return value;
    }
    internal static string LocalizedString408() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062175), resourceCulture);
        return value;
    }
    internal static string LocalizedString409() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062440), resourceCulture);
        return value;
    }
    internal static string LocalizedString410() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062415), resourceCulture);
        return value;
    }
    internal static string LocalizedString411() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703062425), resourceCulture);
        return value;
    }
    internal static string LocalizedString412() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061580), resourceCulture);
        return value;
    }
    internal static string LocalizedString413() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061553), resourceCulture);
        return value;
    }
    internal static string LocalizedString414() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061534), resourceCulture);
        return value;
    }
    internal static string LocalizedString415() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061711), resourceCulture);
        return value;
    }
    internal static string LocalizedString416() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061691), resourceCulture);
        return value;
    }
    internal static string LocalizedString417() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061867), resourceCulture);
        return value;
    }
    internal static string LocalizedString418() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061847), resourceCulture);
        return value;
    }
    internal static string LocalizedString419() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061764), resourceCulture);
        return value;
    }
    internal static string LocalizedString420() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061993), resourceCulture);
        return value;
    }
    internal static string LocalizedString421() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061980), resourceCulture);
        return value;
    }
    internal static string LocalizedString422() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061927), resourceCulture);
        return value;
    }
    internal static string LocalizedString423() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703061912), resourceCulture);
        return value;
    }
    internal static string LocalizedString424() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703056931), resourceCulture);
        return value;
    }
    internal static string LocalizedString425() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703056943), resourceCulture);
        return value;
    }
    internal static string LocalizedString426() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703056902), resourceCulture);
        return value;
    }
    internal static string LocalizedString427() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703057124), resourceCulture);
        return value;
    }
    internal static string LocalizedString428() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703057103), resourceCulture);
        return value;
    }
    internal static string LocalizedString429() {
        string value = GetResourceManager().GetString(StringResolver.ResolveString(-1703057025), resourceCulture);
        return value;
    }
}
