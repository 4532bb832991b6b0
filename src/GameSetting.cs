/*
 * Holds a Debug flag in a ScriptableObject asset loaded lazily from Resources, and UpdateSetting
 * writes that flag into the Android manifest's debuggable attribute.
 */
using UnityEngine;

[CreateAssetMenu]
public class GameSetting : ScriptableObject
{
    public bool Debug;

    private static GameSetting instance;
    public static GameSetting Instance
    {
        get
        {
            if (instance == null)
            {
                // Stays null if Resources has no GameSetting asset, so the next access tries
                // again.
                instance = Resources.Load<GameSetting>("GameSetting");
            }
            return instance;
        }
    }

    void Start()
    {
    }
    void Update()
    {
    }

    public static void UpdateSetting()
    {
        UnityEngine.Debug.Log("更新配置");
        if (Instance.Debug)
            AndroidManifestUtil.SetDebug();
        else
            AndroidManifestUtil.SetRelease();
    }
}
