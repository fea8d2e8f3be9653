/*
 * Holds inspector-set data for a model background scene: a scene resource id, model positions,
 * initial camera angles and a shared default resource name.
 */
using UnityEngine;

public class ModelBGSceneLogic : MonoBehaviour
{
    [Header("场景资源ID")]
    public string m_SceneResourceId;

    [Header("符灵主角自定义设置位置")]
    public Vector3 m_CardModelRootPos;
    public Vector3 m_HeroModelRootPos;

    [Header("普通和符灵觉醒自定义设置位置")]
    public Vector3 m_NormalPos;
    public Vector3 m_AwakeningPos;

    [Header("符灵主角自定义设置初始角度")]
    public Vector3 m_CardCameraOriginRot;
    public Vector3 m_HeroCameraOriginRot;

    public static string m_DefaultShowResource = null;
}
