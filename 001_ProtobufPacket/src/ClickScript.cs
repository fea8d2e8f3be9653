/*
 * Turns a pointer click on this object into a call to the enclosing StoryEdit's desClickHandler,
 * passing the stored type and index.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class ClickScript : MonoBehaviour
{
	/// <summary>
	/// Passed as the second argument to desClickHandler when this object is clicked.
	/// </summary>
	public int m_idx;
	public int m_type;
	// Use this for initialization
	void Start ()
	{
		EventTrigger.Entry entry_PointerClick = new EventTrigger.Entry();
		entry_PointerClick.eventID = EventTriggerType.PointerClick;

		//直接执行写法
		UnityAction<BaseEventData> callback = new UnityAction<BaseEventData>(MyClick);
		entry_PointerClick.callback.AddListener(callback);


		// The trigger is added at runtime, so the object needs no EventTrigger set up beforehand.
		EventTrigger trigger = gameObject.AddComponent<EventTrigger>();
		trigger.triggers.Add(entry_PointerClick);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void MyClick(BaseEventData data)
	{
		// Searches this object first, then its ancestors.
		StoryEdit storyEdit = gameObject.GetComponentInParent<StoryEdit>();
		storyEdit.desClickHandler(m_type,m_idx);
	}
}
