/// <summary>
/// Byte-coded effect category numbered from 1, so the default value 0 matches no member.
/// </summary>
public enum EffectType : byte
{
    BACK_UI = 1,
    FightEffect_role = 2,
    FightEffect_ground = 3,
    FightEffect = 4,
    FONT_UI = 5,
}
