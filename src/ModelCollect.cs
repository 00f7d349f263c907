/*
 * Holds inspector-assigned effect assets, animation clips and a shadow renderer.
 */
using UnityEngine;

public class ModelCollect : MonoBehaviour
{
    public EffectScriptableObject[] effectScriptableObjects;
    public AnimationClip[] animationClips;
    public MeshRenderer shadowRenderer;
}
