/// <summary>
/// Byte-coded effect category, either common (0, also the default) or halo (1).
/// </summary>
public enum EffectDetailType : byte
{
    COMMON_EFFECT = 0,
    HALO_EFFECT = 1,
}
