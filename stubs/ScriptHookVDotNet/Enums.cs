// Stand-in for the game's script host API: the enums the script names (GTA namespace).
namespace GTA
{
    // The frontend controls the menus read (Host.JustPressed); the script has `using Control = GTA.Control;`.
    public enum Control { FrontendUp, FrontendDown, FrontendLeft, FrontendRight, FrontendAccept, FrontendCancel }

    public enum Font { ChaletLondon = 0, HouseScript = 1, Monospace = 2, ChaletComprimeCologne = 4, Pricedown = 7 }

    public enum Weather
    {
        ExtraSunny = 0, Clear = 1, Clouds = 2, Smog = 3, Foggy = 4, Overcast = 5, Raining = 6, ThunderStorm = 7,
        Clearing = 8, Neutral = 9, Snowing = 10, Blizzard = 11, Snowlight = 12, Christmas = 13, Halloween = 14,
    }

    public enum RadioStation
    {
        LosSantosRockRadio = 0, NonStopPopFM = 1, RadioLosSantos = 2, ChannelX = 3, WestCoastTalkRadio = 4,
        RebelRadio = 5, SoulwaxFM = 6, EastLosFM = 7, WestCoastClassics = 8, BlaineCountyRadio = 9, TheBlueArk = 10,
        WorldWideFM = 11, FlyloFM = 12, TheLowdown = 13, RadioMirrorPark = 14, Space = 15, VinewoodBoulevardRadio = 16,
        SelfRadio = 17, TheLab = 18, RadioOff = 255,
    }

    public enum Relationship { Companion = 0, Respect = 1, Like = 2, Neutral = 3, Dislike = 4, Hate = 5, Pedestrians = 255 }

    public enum BlipColor { White = 0, Red = 1, Green = 2, Blue = 3, Yellow = 5, LightRed = 6, Purple = 7, Orange = 17, Pink = 23, Grey = 20 }

    public enum BlipSprite
    {
        Standard = 1, BigBlip = 2, PoliceOfficer = 3, Waypoint = 8, Heart = 51, Package = 67, Health = 153, Armor = 175,
        CrateDrop = 306, VehicleDeathmatch = 303, CargobobHook = 481, HealthIcon = 153 + 1000, ArmorIcon = 175 + 1000, ArmorPickup = 175 + 2000,
    }

    public enum CameraShake
    {
        Hand = 0, SmallExplosion, MediumExplosion, LargeExplosion, Jolt, Vibrate, RoadVibration, Drunk, SkyDiving, FamilyDrugTrip, DeathFail,
    }

    // Driving styles are flag sets in the game; these are the usual combinations.
    public enum DrivingStyle
    {
        Normal = 786603, IgnoreLights = 2883621, SometimesOvertakeTraffic = 5, Rushed = 1074528293,
        AvoidTraffic = 786468, AvoidTrafficExtremely = 6,
    }

    /// <summary>
    /// This lists only a few of the library's marker types.
    /// </summary>
    public enum MarkerType
    {
        UpsideDownCone = 0, VerticalCylinder = 1, ThickChevronUp = 2, ThinChevronUp = 3, CheckeredFlagRect = 4,
        CheckeredFlagCircle = 5, VerticalCircle = 6, PlaneModel = 7, ChevronUpx1 = 20, HorizontalCircleFat = 23, DebugSphere = 28,
    }

    // Values: the one-at-a-time hash of "pickup_" + the lower-cased name.
    // long-based: the script casts both negative and unsigned values.
    public enum PickupType : long { Health = 1480127034, Armour = -323896653, HealthStandard = -36172826, ArmourStandard = 438889754 }

    /// <summary>
    /// Only two attributes are listed. The library's enum has many more, and it uses the game's
    /// attribute numbers, which these two keep.
    /// </summary>
    public enum CombatAttributes { CanLeaveVehicle = 3, AlwaysFight = 46 }

    public enum VehicleColor
    {
        MetallicBlack = 0, MetallicGraphiteBlack = 1, MetallicBlackSteel = 2, MetallicDarkSilver = 3, MetallicSilver = 4,
        MetallicBlueSilver = 5, MetallicSteelGray = 6, MetallicShadowSilver = 7, MetallicStoneSilver = 8, MetallicMidnightSilver = 9,
        MetallicGunMetal = 10, MetallicAnthraciteGray = 11, MatteBlack = 12, MatteGray = 13, MatteLightGray = 14,
        UtilBlack = 15, UtilBlackPoly = 16, UtilDarkSilver = 17, UtilSilver = 18, UtilGunMetal = 19, UtilShadowSilver = 20,
        WornBlack = 21, WornGraphite = 22, WornSilverGray = 23, WornSilver = 24, WornBlueSilver = 25, WornShadowSilver = 26,
        MetallicRed = 27, MetallicTorinoRed = 28, MetallicFormulaRed = 29, MetallicBlazeRed = 30, MetallicGracefulRed = 31,
        MetallicGarnetRed = 32, MetallicDesertRed = 33, MetallicCabernetRed = 34, MetallicCandyRed = 35, MetallicSunriseOrange = 36,
        MetallicClassicGold = 37, MetallicOrange = 38, MatteRed = 39, MatteDarkRed = 40, MatteOrange = 41, MatteYellow = 42,
        UtilRed = 43, UtilBrightRed = 44, UtilGarnetRed = 45, WornRed = 46, WornGoldenRed = 47, WornDarkRed = 48,
        MetallicDarkGreen = 49, MetallicRacingGreen = 50, MetallicSeaGreen = 51, MetallicOliveGreen = 52, MetallicGreen = 53,
        MetallicGasolineBlueGreen = 54, MatteLimeGreen = 55, UtilDarkGreen = 56, UtilGreen = 57, WornDarkGreen = 58, WornGreen = 59,
        WornSeaWash = 60, MetallicMidnightBlue = 61, MetallicDarkBlue = 62, MetallicSaxonyBlue = 63, MetallicBlue = 64,
        MetallicMarinerBlue = 65, MetallicHarborBlue = 66, MetallicDiamondBlue = 67, MetallicSurfBlue = 68, MetallicNauticalBlue = 69,
        MetallicBrightBlue = 70, MetallicPurpleBlue = 71, MetallicSpinnakerBlue = 72, MetallicUltraBlue = 73, MetallicLightBlue = 74,
        UtilDarkBlue = 75, UtilMidnightBlue = 76, UtilBlue = 77, UtilSeaFoamBlue = 78, UtilLightningBlue = 79, UtilMauiBluePoly = 80,
        UtilBrightBlue = 81, MatteDarkBlue = 82, MatteBlue = 83, MatteMidnightBlue = 84, WornDarkBlue = 85, WornBlue = 86,
        WornLightBlue = 87, MetallicTaxiYellow = 88, MetallicRaceYellow = 89, MetallicBronze = 90, MetallicYellowBird = 91,
        MetallicLime = 92, MetallicChampagne = 93, MetallicPuebloBeige = 94, MetallicDarkIvory = 95, MetallicChocoBrown = 96,
        MetallicGoldenBrown = 97, MetallicLightBrown = 98, MetallicStrawBeige = 99, MetallicMossBrown = 100, MetallicBistonBrown = 101,
        MetallicBeechwood = 102, MetallicDarkBeechwood = 103, MetallicChocoOrange = 104, MetallicBeachSand = 105,
        MetallicSunBleachedSand = 106, MetallicCream = 107, UtilBrown = 108, UtilMediumBrown = 109, UtilLightBrown = 110,
        MetallicWhite = 111, MetallicFrostWhite = 112, WornHoneyBeige = 113, WornBrown = 114, WornDarkBrown = 115,
        WornStrawBeige = 116, BrushedSteel = 117, BrushedBlackSteel = 118, BrushedAluminium = 119, Chrome = 120,
        WornOffWhite = 121, UtilOffWhite = 122, WornOrange = 123, WornLightOrange = 124, MetallicSecuricorGreen = 125,
        WornTaxiYellow = 126, PoliceCarBlue = 127, MatteGreen = 128, MatteBrown = 129, WornOrange2 = 130, MatteWhite = 131,
        WornWhite = 132, WornOliveArmyGreen = 133, PureWhite = 134, HotPink = 135, SalmonPink = 136, MetallicVermillionPink = 137,
        Orange = 138, Green = 139, Blue = 140, MetallicBlackBlue = 141, MetallicBlackPurple = 142, MetallicBlackRed = 143,
        HunterGreen = 144, MetallicPurple = 145, MetallicVDarkBlue = 146, ModshopBlack1 = 147, MattePurple = 148,
        MatteDarkPurple = 149, MetallicLavaRed = 150, MatteForestGreen = 151, MatteOliveDrab = 152, MatteDesertBrown = 153,
        MatteDesertTan = 154, MatteFoliageGreen = 155, DefaultAlloyColor = 156, EpsilonBlue = 157, PureGold = 158,
        BrushedGold = 159, SecretGold = 160,
        PearlescentWhite = 161, // a name the script uses (its default colour); its own value so every name maps to one number
    }
}
