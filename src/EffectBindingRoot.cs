/// <summary>
/// Byte-coded attachment points for effects, numbered 0 to 6; the default value is attackPoint.
/// </summary>
public enum EffectBindingRoot : byte
{
    attackPoint = 0,
    bottom_center_point = 1,
    middle_center_point = 2,
    top_center_point = 3,
    skillpoint = 4,
    status_bar_point = 5,
    bone = 6,
}
