/*
 * Builds the event object for one Tab_StoryEvent row. The row's Type selects the StoryEvent
 * subclass, the new instance is initialised from the same row through Init, and it is returned. A
 * null row, or a type with no case here (INVALID included), yields null. Every case follows the
 * same create-Init-return pattern, so adding a kind means adding its enum value, its subclass and
 * one more case. Subclasses that don't override Init, such as the battle and camera kinds, get the
 * base parsing of timing and parameters.
 */
using Games.GlobeDefine;

public class StoryEventCreater
{
	public static StoryEvent Create(Games.Table.Tab_StoryEvent _tabEvent)
	{
		if (null == _tabEvent)
		{
			return null;
		}
		
		// The int column is cast straight to the enum, so an out-of-range value does not throw. It
		// simply falls to default.
		STORY_EVENT type = (STORY_EVENT)_tabEvent.Type;

		switch(type)
		{
		case STORY_EVENT.DIALOG:
		{
			StoryEvent_Dialog dialog = new StoryEvent_Dialog();
			if (null != dialog)
			{
				dialog.Init(_tabEvent);
				return dialog;
			}
		}
		break;
		case STORY_EVENT.BATTLE:
		{
			StoryEvent_Battle battle = new StoryEvent_Battle();
			if (null != battle)
			{
				battle.Init(_tabEvent);
				return battle;
			}
		}
        break;
		case STORY_EVENT.TV:
		{
			StoryEvent_TV tv = new StoryEvent_TV();
			if (null != tv)
			{
				tv.Init(_tabEvent);
				return tv;
			}
		}
		break;
		case STORY_EVENT.OBJ_MOVE:
		{
			StoryEvent_ObjMove objMove = new StoryEvent_ObjMove();
			if (null != objMove)
			{
				objMove.Init(_tabEvent);
				return objMove;
			}
		}
		break;
		case STORY_EVENT.ACTION:
		{
			StoryEvent_Action action = new StoryEvent_Action();
			if (null != action)
			{
				action.Init (_tabEvent);
				return action;
			}
		}
		break;
		case STORY_EVENT.ACTION_EX:
		{
			StoryEvent_ActionEX action = new StoryEvent_ActionEX();
			if (null != action)
			{
				action.Init(_tabEvent);
				return action;
			}
		}
		break;
		case STORY_EVENT.SHOW_UI:
		{
			StoryEvent_ShowUI showUI = new StoryEvent_ShowUI();
			if (null != showUI)
			{
				showUI.Init(_tabEvent);
				return showUI;
			}
		}
		break;
		case STORY_EVENT.FADEINOUT:
		{
			StoryEvent_FadeInOut fadeInOut = new StoryEvent_FadeInOut();
			if (null != fadeInOut)
			{
				fadeInOut.Init(_tabEvent);
				return fadeInOut;
			}
		}
		break;
		case STORY_EVENT.SOUND:
		{
			StoryEvent_Sound sound = new StoryEvent_Sound();
			if(null != sound)
			{
				sound.Init(_tabEvent);
				return sound;
			}
		}
		break;
		case STORY_EVENT.EFFECT:
		{
			StoryEvent_Effect effect = new StoryEvent_Effect();
			if(null != effect)
			{
				effect.Init(_tabEvent);
				return effect;
			}
		}
		break;
		case STORY_EVENT.DIALOGEX:
		{
			StoryEvent_DialogEx dialogEX = new StoryEvent_DialogEx();
			if(null != dialogEX)
			{
				dialogEX.Init(_tabEvent);
				return dialogEX;
			}
		}
		break;
		case STORY_EVENT.CAMERACFG:
		{
			StoryEvent_CameraCfg cameraCfg = new StoryEvent_CameraCfg();
			if(null != cameraCfg)
			{
				cameraCfg.Init(_tabEvent);
				return cameraCfg;
			}
		}
		break;
		case STORY_EVENT.SWITCHENV:
		{
			StoryEvent_SwitchEnv switchenv = new StoryEvent_SwitchEnv();
			if(null != switchenv)
			{
				switchenv.Init(_tabEvent);
				return switchenv;
			}
		}
		break;
		case STORY_EVENT.FOLLOW:
		{
			StoryEvent_Follow follow = new StoryEvent_Follow();
			if(null != follow)
			{
				follow.Init(_tabEvent);
				return follow;
			}
		}
		break;
		case STORY_EVENT.DRAW_CARD:
		{
			StoryEvent_DrawCard drawCard = new StoryEvent_DrawCard();
			if(null != drawCard)
			{
				drawCard.Init(_tabEvent);
				return drawCard;
			}
		}
		break;
		default: break;
		}
        // Reached for unmatched types. Callers must be ready for a null event.
        return null;
    }
}
