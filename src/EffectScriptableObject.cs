/*
 * Stores the designer-set data for one visual effect as a ScriptableObject asset: the prefab to
 * spawn, the animation and root it binds to, timing values, and flags for binding to all character
 * actions, looping, full destruction, model scaling, direction and rotation. Only data is held
 * here; no code in this class reads or changes it.
 */
using UnityEngine;
using System.IO;                                           //IO

public class EffectScriptableObject : ScriptableObject
{
    public GameObject EffectPrefab;
    public EffectBindingAnimation BindingAnimation;
    public EffectBindingRoot BindingRoot;
    public string BoneRoot;
    public EffectType EffectType = EffectType.FightEffect_role;
    public EffectDetailType EffectDetailType = EffectDetailType.COMMON_EFFECT;
    public float DelayTime = 0;
    public int FramePlayTime = 0;
    [Header("如果配置此选项则意味着绑定所有的人物动作")]
    public bool CommonEffect = false;
    public bool CompleteDestory = false;
    public bool Loop = false;

    [Header("effect_hurt")]
    public float EffectHurtTime = 0;

    [Header("effect_strike")]
    public float EffectStrikeTime = 0.1f;

    [Header("effect_end")]
    public float EffectEndStrikeTime = 0.8f;

    [Header("特效会随模型缩放")]
    public bool IsFollowModelScale = false;

    [Header("是否受力影响")]
    public bool NeedDirection = false;

    [Header("不跟随角色选转")]
    public bool NotFollowModelRotate = false;

    [Header("特效随角色方向显示")]
    public EffectDirection effectDirection = EffectDirection.NONE;
}
