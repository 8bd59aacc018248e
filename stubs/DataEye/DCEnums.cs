// Stand-in for DataEye's analytics enums (not the SDK): the values the game's Lua tables use.
public enum DCAccountType
{
    DC_Anonymous,
    DC_Registered,
    DC_SianWeibo,
    DC_QQ,
    DC_TencentWeibo,
    DC_ND91,
    DC_Type1,
    DC_Type2,
    DC_Type3,
    DC_Type4,
    DC_Type5,
    DC_Type6,
    DC_Type7,
    DC_Type8,
    DC_Type9,
    DC_Type10,
}

public enum DCGender
{
}

public enum DCReportMode
{
    DC_DEFAULT = 1,
}

public enum DCTaskType
{
}
