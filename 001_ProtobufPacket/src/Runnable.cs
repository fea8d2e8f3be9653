using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that is no MonoBehaviour, on one hidden object that outlives scene loads.
/// </summary>
public class Runnable : MonoBehaviour
{
    private static Runnable s_Instance;

    public static Coroutine Run(IEnumerator routine)
    {
        if (s_Instance == null)
        {
            GameObject obj = new GameObject("Runnable");
            DontDestroyOnLoad(obj);
            s_Instance = obj.AddComponent<Runnable>();
        }
        return s_Instance.StartCoroutine(routine);
    }
}
