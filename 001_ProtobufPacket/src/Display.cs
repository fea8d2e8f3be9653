/*
 * Static graphics-quality control. At startup it classifies the device from memory, CPU frequency
 * and a GPU name table, and on first launch stores a recommended tier in PlayerPreferenceData.
 * SwitchDisplayEffect then writes per-tier feature defaults, applies shadows, shader LOD, outlines
 * and AA, and reports a quality code to the APM agent. Most query methods read the stored tier to
 * answer feature, water, effect and depth questions. Resolution levels map to fixed sizes rescaled
 * to the screen's aspect ratio, and the coroutine path disables all cameras around the switch.
 */
using System.Collections;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using Water;

public class Display
{
	/// <summary>
	/// Filled by InitDeviceClassify from CalcDeviceClassify and stays UNKNOWEN until then.
	/// </summary>
	public static DEVICE_CLASSIFY DeviceClassify = DEVICE_CLASSIFY.UNKNOWEN;
	public static bool IsLowMemory = false;
	/// <summary>
	/// Set by CalcDeviceClassify to the larger of Unity's system memory figure and the platform
	/// figure divided by 1024. It drives the memory tier.
	/// </summary>
	public static int MemorySize = 0;
	public static int CpuFrequency = 0;
	public static int GpuClassify = 0;
	
    public static bool isPostAA = false;

	/// <summary>
	/// Global shader LOD per tier index from UpdateQualitySetting: 0 VeryLow, 1 Simple, 2 Middle, 3
	/// HighestSupport.
	/// </summary>
	public static int[] ShaderLOD = new int[]{200, 250, 300, 400};
    
    /// <summary>
    /// Visible other-player counts, indexed by SystemShowOtherPlayerLv after GetPlayerNum clamps it
    /// to 0..2.
    /// </summary>
    private static readonly int[] playerNumDict = new[]{5,10,15};
    public static bool HidePlayer = false;
	public static bool PhotoHidePlayer = false;
	public static bool MonsterFishHide = false;
    /// <summary>
    /// -1 means not yet resolved. GetResolutionLv fills it lazily, and SwitchDisplayEffect resets
    /// it so the default follows a new tier.
    /// </summary>
    public static int currResolutionLv = -1;
	/// <summary>
	/// Width and height for resolution levels 0..3. CalcResolution keeps the height, capped at the
	/// native height, and rebuilds the width from the screen's aspect ratio.
	/// </summary>
	public static int[][] resolutionSettings = new []{new []{850,480}, new[]{1280,720}, new[]{1680,960},new[]{1920,1080}};
	/// <summary>
	/// Read by GetDepthFmt: 0 picks the depth bits by tier, and any other value forces a fixed
	/// size.
	/// </summary>
	public static int depthFmtDebug = 0;

	private static Coroutine _setResolutionCor;

	public static void InitDeviceClassify()
	{
		// Pins Unity's quality level to index 6, applying expensive changes, before the tier logic
		// below adjusts individual settings.
		if(UnityEngine.QualitySettings.GetQualityLevel() != 6)
			QualitySettings.SetQualityLevel(6, true);


		//由于蒲公英调试获得了错误的分辨率信息 所以从其他地方先获得一下正确的分辨率信息
		{
			// Caches the native screen size into ResolutionWidth and ResolutionHeight before
			// anything else reads them. The out values themselves are discarded.
			int __width, __height;
			GetFullResolution(out __width, out __height);
		}

		{
			bool isLowMemory = false;
			DeviceClassify = CalcDeviceClassify(out isLowMemory);
			IsLowMemory = isLowMemory;
		}
		// Recommended tier: HIGH maps to HighestSupport, MIDDLE to Middle and class value 0 to
		// VeryLow. Any other class, UNKNOWEN included, keeps Simple.
		int initQuality = (int)GraphicsConfig.Quality.Simple;
		if (DeviceClassify == DEVICE_CLASSIFY.HIGH)
		{
			initQuality = (int)GraphicsConfig.Quality.HighestSupport;
		}
		else if (DeviceClassify == DEVICE_CLASSIFY.MIDDLE)
		{
			initQuality = (int)GraphicsConfig.Quality.Middle;
		}
		else if ((int)DeviceClassify == 0)
        {
            initQuality = (int)GraphicsConfig.Quality.VeryLow;
        }

        // -1 marks a first launch with no stored choice, and only then is the recommendation
        // saved.
        int quality = PlayerPreferenceData.GraphicQuality;

		bool bForceUpdate = false;
		if (quality == -1)
		{
			quality = initQuality;
			PlayerPreferenceData.GraphicQuality = quality;             //首次进游戏，根据设备配置优先推荐画质，可以手动设置
			// The stored value already equals quality at this point. Without forcing,
			// SwitchDisplayEffect would see no change and skip writing the tier's feature
			// defaults.
			bForceUpdate = true;
		}
        // Later launches pass the saved tier unforced, so feature toggles the player changed one
        // by one are kept.
        SwitchDisplayEffect(quality, true, bForceUpdate);
	}

    /// <summary>
    /// Combines a GPU name table with memory and CPU tiers into a class from 0 to 3. The table
    /// result wins outright whenever it lies in 0..3.
    /// </summary>
    public static DEVICE_CLASSIFY CalcDeviceClassify(out bool isLowMemory)
	{
		DEVICE_CLASSIFY result = DEVICE_CLASSIFY.UNKNOWEN;
		isLowMemory = false;

		int totalMemory = SystemInfo.systemMemorySize;
		int platformTotalMemory = PlatformHelper.GetMemorySize(PlatformHelper.MemoryType.TotalMemory) / 1024;

		totalMemory = Mathf.Max(totalMemory, platformTotalMemory);
		MemorySize = totalMemory;

		result = DEVICE_CLASSIFY.UNKNOWEN;

		// 4 stands for no table match and sends the result to the minimum of the three tiers.
		int gpuClassify = 4; 
		foreach (var kvp in TableManager.GetDeviceClassify())
		{
			if (kvp.Value == null || kvp.Value.Count < 0 || kvp.Value[0] == null)
			{
				continue;
			}

			// CheckType 0 needs an exact GPU name and any other CheckType a substring match. A
			// later matching entry overwrites an earlier one.
			if (kvp.Value[0].CheckType == 0 && UnityEngine.SystemInfo.graphicsDeviceName.Equals(kvp.Value[0].GpuName))
			{
				gpuClassify = kvp.Value[0].Classify;
			}else if (kvp.Value[0].CheckType != 0 && UnityEngine.SystemInfo.graphicsDeviceName.Contains(kvp.Value[0].GpuName))
            {
                gpuClassify = kvp.Value[0].Classify;
            }
        }
        //如果Gpu在白名单内的话, 直接返回其对应的分级
        GpuClassify = gpuClassify;

		int memoryClassify = 0;
		//内存分级
		if (totalMemory <= 2048)
		{
			memoryClassify = 1;
			isLowMemory = true;
		}
		else if (totalMemory < 3072)
		{
			memoryClassify = 2;
		}
		else
		{
			memoryClassify = 3;
		}

		int cpuClassify = 0;
		//CPU频率分级
		CpuFrequency = SystemInfo.processorFrequency;
		// CPU tiers by processor frequency in MHz: below 1536 is 1, below 1741 is 2, and anything
		// higher is 3.
		if (CpuFrequency < 1536)
		{
			cpuClassify = 1;
		}
		else if(CpuFrequency < 1741)
		{
			cpuClassify = 2;
		}
		else
		{
			cpuClassify = 3;
		}

		if (gpuClassify >= 0 && gpuClassify <= 3)
		{
		    result = (DEVICE_CLASSIFY)gpuClassify;
		}
		else
		{
		    // Example for an unlisted GPU: 4096 MB gives memory tier 3 and 1600 MHz gives CPU tier
		    // 2, so Min(2, 4, 3) yields class 2.
		    result = (DEVICE_CLASSIFY)Mathf.Min(cpuClassify, gpuClassify, memoryClassify);
		}

        return result;
	}

	/// <summary>
	/// Stores the tier and rewrites feature defaults only when the tier changed or the caller
	/// forces it. It then reapplies shadows, shader LOD, outlines and AA and reports to the APM
	/// agent.
	/// </summary>
	public static void SwitchDisplayEffect(int nGraphQuality, bool firtframe = false, bool bForceUpdate = false)
	{
		int _backup = PlayerPreferenceData.GraphicQuality;
		PlayerPreferenceData.GraphicQuality = nGraphQuality;
		if (bForceUpdate || _backup != PlayerPreferenceData.GraphicQuality)
			OnQualityChange(PlayerPreferenceData.GraphicQuality);
		UpdateDisplayEffect();
		// Drops the cached resolution level so GetResolutionLv recomputes it, since the default
		// level depends on the tier.
		currResolutionLv = -1;
		ApplyAA();

		UpdateCubeApmQuality();
	}
	
	public static void UpdateCubeApmQuality()
	{
		// Encodes tier and frame rate as one number. For example, tier 2 with high frame gives
		// 1000 + 20 + 3 = 1023.
		CubeApmAgent.SetQuality(1000 + PlayerPreferenceData.GraphicQuality * 10 + (PlayerPreferenceData.IsHighFrame ? 3 : 1));
	}

    /// <summary>
    /// Resets the per-feature toggles to the new tier's defaults. EffectQuality and
    /// SystemShowOtherPlayerLv go 0, 0, 1, 2 from VeryLow to HighestSupport, and a value outside
    /// the four tiers leaves every toggle as it was.
    /// </summary>
    private static void OnQualityChange(int nGraphQuality)
    {
        switch ((GraphicsConfig.Quality)nGraphQuality)
        {
            case GraphicsConfig.Quality.VeryLow:
                PlayerPreferenceData.IsTransparentRaycast = false;
                PlayerPreferenceData.IsDistort = false;
                PlayerPreferenceData.IsAA = false;
                PlayerPreferenceData.IsBloom = false;
                PlayerPreferenceData.EffectQuality = 0;
                PlayerPreferenceData.SystemShowOtherPlayerLv = 0;
                PlayerPreferenceData.IsOutLine = false;
                break;
            case GraphicsConfig.Quality.Simple:
                PlayerPreferenceData.IsTransparentRaycast = true;
                PlayerPreferenceData.IsDistort = false;
                PlayerPreferenceData.IsAA = false;
                PlayerPreferenceData.IsBloom = false;
                PlayerPreferenceData.EffectQuality = 0;
				PlayerPreferenceData.SystemShowOtherPlayerLv = 0;
                PlayerPreferenceData.IsOutLine = false;
                break;
            case GraphicsConfig.Quality.Middle:
                PlayerPreferenceData.IsDistort = true;
                PlayerPreferenceData.IsTransparentRaycast = true;
                PlayerPreferenceData.IsAA = false;
                PlayerPreferenceData.IsOutLine = false;
                PlayerPreferenceData.IsBloom = false;
                PlayerPreferenceData.EffectQuality = 1;
				PlayerPreferenceData.SystemShowOtherPlayerLv = 1;
				break;
			case GraphicsConfig.Quality.HighestSupport:
                PlayerPreferenceData.IsTransparentRaycast = true;
                PlayerPreferenceData.IsDistort = true;
                PlayerPreferenceData.IsAA = true;
                PlayerPreferenceData.IsBloom = true;
                PlayerPreferenceData.EffectQuality = 2;
				PlayerPreferenceData.SystemShowOtherPlayerLv = 2;
				PlayerPreferenceData.IsOutLine = true;
				break;
            default:
				break;
        }
    }

    public static bool IsLow()
    {
        return PlayerPreferenceData.GraphicQuality == (int)GraphicsConfig.Quality.Simple;
    }

    public static bool IsVeryLow()
    {
        return PlayerPreferenceData.GraphicQuality == (int)GraphicsConfig.Quality.VeryLow;
    }

    public static bool IsMiddle()
    {
        return PlayerPreferenceData.GraphicQuality == (int)GraphicsConfig.Quality.Middle;
    }

    public static bool IsHigh()
    {
        return PlayerPreferenceData.GraphicQuality == (int)GraphicsConfig.Quality.HighestSupport;
    }

    /// <summary>
    /// The BetterThen checks compare the stored integer, so each holds for every tier whose enum
    /// value is at least the named one.
    /// </summary>
    public static bool BetterThenLow()
    {
        return PlayerPreferenceData.GraphicQuality >= (int)GraphicsConfig.Quality.Simple;
    }

    public static bool BetterThenMiddle()
    {
        return PlayerPreferenceData.GraphicQuality >= (int)GraphicsConfig.Quality.Middle;
    }

    public static bool BetterThenHigh()
    {
        return PlayerPreferenceData.GraphicQuality >= (int)GraphicsConfig.Quality.HighestSupport;
    }

    public static bool IsIOS()
    {
        return false;
    }

	public static int GetGraphicQuality()
	{
		return PlayerPreferenceData.GraphicQuality;
	}

    public static bool IsAndriod()
    {
        return true;
    }

    static void UpdateDisplayEffect()
    {
        UpdateShadow();
	    UpdateQualitySetting();
        UpdateOutLine();
    }

    public static bool IsShowFastBloom()
    {
        return PlayerPreferenceData.IsBloom;
    }

    public static bool IsShowOutLine()
    {
        return PlayerPreferenceData.IsOutLine;
    }

    /// <summary>
    /// Applies the outline preference to every pooled object that has an avatar. In a RealTimeScene
    /// only the player's own call cards keep the preference, and all other objects are forced off.
    /// </summary>
    public static void UpdateOutLine()
    {
		foreach (var obj in ObjManager.ObjPools.Values)
		{	
			if(null != obj && obj.CharAvatar != null)
			{
                if (GameManager.CurScene is RealTimeScene)
                {
                    if (!obj.IsMyCallCard())
                    {
                        obj.CharAvatar.SetOutline(false);
                        continue;
                    }
                }

                obj.CharAvatar.SetOutline(IsShowOutLine());
            }
		}
        // The main player follows the preference in every scene.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.CharAvatar != null)
            ObjManager.MainPlayer.CharAvatar.SetOutline(IsShowOutLine());
    }




	public static int GetColorCorrection()
	{
		return PlayerPreferenceData.GetColorCorrection;
	}

	public static bool IsPostAA()
	{
		return isPostAA;
	}

    public static bool IsColorCorrectionLUT()
    {
        return PlayerPreferenceData.GetColorCorrection != 0;
    }

    public static bool IsRadialBlur()
    {
        return IsHigh() && PlayerPreferenceData.IsDistort;
    }

    public static bool IsDistort()
    {
        return PlayerPreferenceData.IsDistort;
    }

    /// <summary>
    /// Reports AA as on, whatever the preference, while a ModelBGPointLogic instance is active in
    /// the hierarchy and the tier is Middle or better.
    /// </summary>
    public static bool IsAA()
    {
        //增加shareui状态下的判断
        if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.gameObject.activeInHierarchy && BetterThenMiddle())
        {
            return true;
        }
        return PlayerPreferenceData.IsAA;
    }

    /// <summary>
    /// ApplyAA does not read this flag and only keeps Unity's MSAA at zero, so the stored flag
    /// matters through what IsAA reports.
    /// </summary>
    public static void SetIsAA(bool isAA)
    {
        PlayerPreferenceData.IsAA = isAA;
        ApplyAA();
    }

    /// <summary>
    /// Feature gates by tier: bloom and AA need HighestSupport, while LUT colour correction and
    /// distortion need Middle or better.
    /// </summary>
    public static bool CouldBloom()
    {
        return BetterThenHigh();
    }

    public static bool CouldColorCorrectionLUT()
    {
        return BetterThenMiddle();
    }

    public static bool CouldDistort()
    {
        return BetterThenMiddle();
    }

    public static bool CouldAA()
    {
        return BetterThenHigh();
    }

	/// <summary>
	/// Priority order: the PowerVR Rogue GE8 override, then a non-negative DebugInfo.testShadow
	/// cast directly, then the tier. Within the tier check, HighestSupport drops to Middle inside a
	/// real-time scene.
	/// </summary>
	public static CharShadowQuality GetShadowQuality()
	{
		// PowerVR Rogue GE8xxx 机皇，在抓小怪的时候，动态阴影会产生黑色斑块
		if(SystemInfo.graphicsDeviceName.StartsWith("PowerVR Rogue GE8"))
		{
			return CharShadowQuality.Simple;
		}

		// Debug
		if(DebugInfo.testShadow >= 0)
		{
			return (CharShadowQuality)DebugInfo.testShadow;
		}

		if (IsHigh())
		{
			if (GameManager.CurScene != null && GameManager.CurScene.IsRealTimeScene())
			{
				return CharShadowQuality.Middle;
			}
			else
			{
				return CharShadowQuality.High;
			}
		}
		else if(IsMiddle())
		{
			return CharShadowQuality.Middle;
		}
		else
		{
			return CharShadowQuality.Simple;
		}
	}

	public static void UpdateShadow()
	{
		if(null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.ShadowTrans)
		{
			// The player's ShadowTrans object is shown only when shadow quality is Simple and is
			// hidden for Middle and High.
			ObjManager.MainPlayer.ShadowTrans.gameObject.SetActive(GetShadowQuality() == CharShadowQuality.Simple);
		}

		if (null != GameManager.CurScene)
		{
            GameManager.CurScene.InitRealTimeShadow();
		}
	}

	/// <summary>
	/// Maps HighestSupport, Middle and Simple to shader LOD index 3, 2 and 1 and everything else to
	/// 0, so Middle gets LOD 300. Unity shadows are hard-only from Middle up and disabled below.
	/// </summary>
	public static void UpdateQualitySetting()
	{
		int lv = 0;
		if (IsHigh())
		{
			lv = 3;
		}
		else if (IsMiddle())
		{
			lv = 2;
		}
		else if (IsLow())
		{
			lv = 1;
		}
		else
		{
			lv = 0;
		}

		if (BetterThenMiddle())
		{
			QualitySettings.shadows = ShadowQuality.HardOnly;
			if (IsMiddle())
			{
				QualitySettings.shadowResolution = ShadowResolution.Medium;
			}
			else if (IsHigh())
			{
				QualitySettings.shadowResolution = ShadowResolution.VeryHigh;
			}
		}
		else
		{
			QualitySettings.shadows = ShadowQuality.Disable;
		}
        ApplyShaderLOD(lv);
	}

	public static void ApplyShaderLOD(int lv)
	{
		// Clamping keeps any level inside ShaderLOD, so 7 uses 400 and -1 uses 200.
		lv = Mathf.Clamp(lv, 0, ShaderLOD.Length - 1);
        Shader.globalMaximumLOD = ShaderLOD[lv];
	}

	public static void ApplyAA()
	{
		// Keeps hardware MSAA off in every tier.
		if (QualitySettings.antiAliasing != 0)
		{
			QualitySettings.antiAliasing = 0;
		}
	}

	public static int GetResolutionLv()
	{
		if (currResolutionLv < 0)
		{
			currResolutionLv = GetDefaultResolutionLv();
		}
		return currResolutionLv;
	}

	/// <summary>
	/// With no stored level, Simple and above default to level 2 (1680×960 base) and lower tiers
	/// default to level 1 (1280×720 base).
	/// </summary>
	public static int GetDefaultResolutionLv()
	{
		if (PlayerPreferenceData.ResolutionLv == -1)
		{
			//初始化分辨率
            if (BetterThenLow())
            {
                return 2;
            }
            else
            {
            	return 1;
            }
		}
		return PlayerPreferenceData.ResolutionLv;
	}

	/// <summary>
	/// Only HighestSupport leaves Simple water: it gets Reflective in battle scenes and Refractive
	/// elsewhere.
	/// </summary>
	public static WaterMode GetWaterMode()
	{
		if (IsLow() || IsVeryLow())
		{
			return WaterMode.Simple;
		}
		else if (IsMiddle())
		{
			return WaterMode.Simple;
		}
		else if (IsHigh())
		{
			if (GameManager.CurScene != null && GameManager.CurScene.IsBattle())
			{
				return WaterMode.Reflective;
			}
			else
			{
				return WaterMode.Refractive;
			}
		}
		return WaterMode.Simple;
	}

	/// <summary>
	/// The login scene and an active guild-contribution fishing controller get 0 before the tier is
	/// checked. Otherwise Simple and VeryLow get 2 and the rest get 1.
	/// </summary>
	public static int GetWaterReflDownSample()
	{
		if (GameManager.CurScene != null)
		{
			if (GameManager.CurScene is LoginSceneLogic)
			{
				return 0;
			}
			else if (GuildContributeControllerFish.instance != null)
			{//贡献钓鱼使用3d航海引擎
				return 0;
			}
		}

		if (IsLow() || IsVeryLow())
		{
			return 2;
		}
		else if (IsMiddle())
		{
			return 1;
		}
		else
		{
			return 1;
		}
	}

	/// <summary>
	/// The login scene gets 1 and the fishing controller 0; every tier otherwise gets 2.
	/// </summary>
	public static int GetWaterRefrDownSample()
	{
		if (GameManager.CurScene != null)
		{
			if (GameManager.CurScene is LoginSceneLogic)
			{
				return 1;
			}
			else if (GuildContributeControllerFish.instance != null)
			{//贡献钓鱼使用3d航海引擎
				return 0;
			}
		}

		if (IsLow())
		{
			return 2;
		}
		else if (IsVeryLow())
		{
			return 2;
		}
		else if (IsMiddle())
		{
			return 2;
		}
		else
		{
			return 2;
		}
	}

    /// <summary>
    /// Any hide flag yields 0. Otherwise the level is clamped, so level 7 gives 15 and -3 gives 5.
    /// </summary>
    public static int GetPlayerNum()
    {
		if(HidePlayer || PhotoHidePlayer || MonsterFishHide)
            return 0;

        var lv = PlayerPreferenceData.SystemShowOtherPlayerLv;
        if (lv < 0) lv = 0;
        if (lv >= playerNumDict.Length) lv = playerNumDict.Length - 1;
        return playerNumDict[lv];
    }

    /// <summary>
    /// VeryLow returns the stored value unchanged while other tiers add one, so Simple's default 0
    /// becomes 1 and HighestSupport's 2 becomes 3.
    /// </summary>
    public static int GetEffectQuality()
    {
		if(IsVeryLow())
		{
        	return PlayerPreferenceData.EffectQuality;
		}
		else
		{
			return PlayerPreferenceData.EffectQuality + 1;
		}
	}

	public static bool IsTransparentRaycast()
	{
		return PlayerPreferenceData.IsTransparentRaycast;
	}

	public static bool IsRtSwitchEffect()
	{
        return IsHigh();
	}

	public static int GetResolutionWidth()
    {
        return ResolutionWidth;
	}

	public static int GetResolutionHeight()
    {
        return ResolutionHeight;
	}

	public static void ApplyResolution(bool immediate = false)
	{
	}

	/// <summary>
	/// Also re-reports the APM quality, because its code carries the high-frame choice.
	/// </summary>
	public static void ApplyFrameRate()
	{
		if (PlayerPreferenceData.IsHighFrame)
			UnityEngine.Application.targetFrameRate = 60;
		else
			UnityEngine.Application.targetFrameRate = 30;

		UpdateCubeApmQuality();
	}

	/// <summary>
	/// Native screen size, zero until GetFullResolution reads Screen.currentResolution.
	/// CalcResolution scales against it.
	/// </summary>
	private static int ResolutionWidth;
	private static int ResolutionHeight;

	public static void SetResolution(int lv)
	{
		// Asking for the current level again does nothing.
		if (currResolutionLv == lv)
			return;

		currResolutionLv = lv;
		ApplyResolution();
	}

	public static bool CalcResolution(out int width, out int height)
	{
		return CalcResolution(GetResolutionLv(), out width, out height);
	}

    public static void GetFullResolution(out int width, out int height)
    {
	    // Reads the screen only while either cached dimension is zero, so the first reading is
	    // kept afterwards.
	    if (ResolutionWidth == 0 || ResolutionHeight == 0)
	    {
		    Resolution resolution = Screen.currentResolution;

		    ResolutionWidth = resolution.width;
		    ResolutionHeight = resolution.height;
	    }

		width = ResolutionWidth;
		height = ResolutionHeight;
	}

	public static bool CalcResolution(int lv, out int width, out int height)
    {
        width = -1;
        height = -1;

		// Out-of-range levels are clamped to 0..3.
		lv = Mathf.Clamp(lv, 0, resolutionSettings.Length - 1);
		if (lv < 0)
		{
			width = ResolutionHeight;
			height = ResolutionWidth;
		}
		else
		{
			int[] resInfo = resolutionSettings[lv];
			width = resInfo[0];
			height = resInfo[1];
		}
		//保持横纵比
		if (width < height)
		{
			float aspectRatio = (float)ResolutionHeight / ResolutionWidth;
			width = Mathf.Min(width, ResolutionWidth);
			height = Mathf.CeilToInt(width * aspectRatio);
		}
		else
		{
			// Caps the table height at the native height and derives the width from the native
			// aspect, rounding up. For example, level 2 on a 2400×1080 screen keeps height 960 and
			// gives width ceil(960 × 2.222…) = 2134.
			float aspectRatio = (float)ResolutionWidth / ResolutionHeight;
			height = Mathf.Min(height, ResolutionHeight);
			width = Mathf.CeilToInt(height * aspectRatio);
		}
        return true;
	}

	public static void SetResolutionImm(int lv)
	{
		int width, height;
		if (!CalcResolution(lv, out width, out height))
			return;
		// Keeps the current fullscreen mode, then rescales every UIRoot and lets its adapter redo
		// the horizontal layout for the new size.
		Screen.SetResolution(width, height, Screen.fullScreen);

		var uiRoots = UIRoot.list;
		for (int i = 0; i < uiRoots.Count; i++)
		{
			var root = uiRoots[i];
			root.UpdateScale(true);
			var adapter = root.GetComponent<UIRootAdapter>();
			if (adapter != null)
			{
				adapter.ChangeHorizontalScreen();
			}
		}
	}

	/// <summary>
	/// Switches resolution across frames. On low-memory devices it frees unused assets first, then
	/// disables all current cameras, switches, waits for one frame end and re-enables the same
	/// cameras, skipping any destroyed in between.
	/// </summary>
	static IEnumerator _SetResolution(int lv)
	{
		if (IsLowMemory)
		{
			yield return AssetManager.UnloadUnusedAssetsAsync(true);
		}
		//等待一帧渲染保证UnloadUnusedAssetsAsync执行完成
		yield return new WaitForEndOfFrame();
		Camera[] cams = Camera.allCameras;
		foreach(var cam in cams)
		{
			if (cam == null)
				continue;
			cam.enabled = false;
		}
		SetResolutionImm(lv);
		//wait for screen change
		yield return new WaitForEndOfFrame();
		foreach(var cam in cams)
		{
			if (cam == null)
				continue;
			cam.enabled = true;
		}
	}

	public static bool IsDynamicAA()
	{
        return true;
	}

	/// <summary>
	/// With depthFmtDebug 0, tiers below Middle get 16 bits and Middle and up get 24. A value of 1
	/// forces 16, and any other value forces 24.
	/// </summary>
	public static int GetDepthFmt()
	{
		if (depthFmtDebug == 0)
		{
			if (!BetterThenMiddle())
				return 16;
		}
		else if (depthFmtDebug == 1)
			return 16;
		else
			return 24;

		return 24;
	}



}
