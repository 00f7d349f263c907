/// <summary>
/// Byte-coded facing for an effect, where the default value 0 means NONE.
/// </summary>
public enum EffectDirection : byte
{
    NONE = 0,
    LEFT = 1,
    RIGHT = 2,
}
