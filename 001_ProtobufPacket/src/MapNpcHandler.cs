/*
 * The abstract base for one interactive function of a MapNPC. Create maps the configured type to a
 * concrete subclass, calls Setup, and then registers the handler with the current MapScene when
 * there is one. Subclasses supply the type, whether they show on the map, and their UI. The base
 * class supplies the name from the string dictionary, a default type label, a white color and
 * unconditional entry.
 */
using Games;
using Games.GlobeDefine;
using UnityEngine;

public abstract class MapNpcHandler
{
    protected MapNPC mTargetNpc;
    public abstract GlobeVar.MapNPCHandlerType GetType();
    public abstract bool IsCanShowOnMap();
    public abstract void ShowUI(bool resume);

    /// <summary>
    /// Returns null for a null param or any type not listed; MapNPC.Start logs that case and keeps
    /// the slot empty.
    /// </summary>
    public static MapNpcHandler Create(MapNPC targetNpc, MapNPC.HandlerParams param)
    {
        if (param == null)
        {
            return null;
        }

        MapNpcHandler handler = null;
        switch (param.type)
        {
            case GlobeVar.MapNPCHandlerType.TowerCopyScene:
                handler = new MapNPC_TowerCopyScene();
                break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.AwakenMatCS:
                handler = new MapNPC_AwakenMatCS();
                break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.SoulStar:
                handler = new MapNPC_SoulStar();
                break;
		    case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.StoryLevel:
			    handler = new StoryLevelMapNPC();
			    break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.Adventure:
                handler = new MapNPC_Adventure();
                break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.ActivityCopyScene:
                handler = new MapNPC_ActivityCopyScene();
                break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.SoulStarAdvacne:
                handler = new MapNPC_SoulStarAdv();
                break;
            case Games.GlobeDefine.GlobeVar.MapNPCHandlerType.Roguelike:
                handler = new MapNPC_Roguelike();
                break;
            default:
                return null;
        }

        // Runs before registration, so the scene receives a handler whose target NPC and name are
        // already set.
        handler.Setup(targetNpc, param);
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (mapScene != null)
        {
            // Only StoryLevel passes its first int parameter as the check value; all other types,
            // and StoryLevel without params, register with -1.
            int checkParam = -1;
            if (param.type == GlobeVar.MapNPCHandlerType.StoryLevel)
            {
                if (param.intParams != null && param.intParams.Length > 0)
                {
                    checkParam = param.intParams[0];
                }
            }
            mapScene.RegNpcHandler(param.type, checkParam, handler);
        }

        return handler;
    }

    private int mNameDic = -1;
    private string mPreviewTex = string.Empty;
    public string PreviewTex { get { return mPreviewTex; } }
    public virtual string GetName()
    {
        // With the default -1, the name is empty.
        if (mNameDic != -1)
        {
            return StrDictionary.GetDicByID(mNameDic);
        }
        return string.Empty;
    }

    public virtual string GetTypeStr()
    {
        // A shared string dictionary entry used as the type label; subclasses may override it.
        return StrDictionary.GetDicByID(9256);
    }
    public virtual Color GetNameColor()
    {
        return Color.white;
    }
    public MapNPC TargetNpc
    {
        get
        {
            return mTargetNpc;
        }
    }
    public virtual void Setup(MapNPC npc, MapNPC.HandlerParams param)
    {
        // A null param leaves the target NPC, the name and the preview texture unset.
        if (param == null)
        {
            return;
        }
        mTargetNpc = npc;
        mNameDic = param.nameDic;
        mPreviewTex = param.previewTex;
    }
    /// <summary>
    /// Callers pass true when a refusal should be shown to the player; the base ignores the flag
    /// and always allows entry.
    /// </summary>
    public virtual bool IsCanEnter(bool tips = false)
    {
        return true;
    }
}
