/*
 * A button that passes its search type, as an int, and its own object to the search controller,
 * then advances the tutorial on StoryLevelNewUI; each call is skipped when that instance is null.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.TableDate;

public class UIStoryLevelAutoSearchItem : MonoBehaviour
{

    public StoryCopyAssistantRoot.StoryCopyAssistantSelectType searchType;

    public void OnClick()
    {
        if (UIStoryLevelAutoSearchController.Instance != null)
        {
            UIStoryLevelAutoSearchController.Instance.ChangeSearchType((int)searchType, gameObject);
        }

        if (StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.UpdateTutorialOnTutorialMaskClick();
        }
    }
}
