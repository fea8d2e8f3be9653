/*
 * Keeps named Shake presets in an asset that can be created from the asset menu. GetByName returns
 * the shake of the first template whose name matches, or null, and Add appends a new template
 * built with CopyFrom.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "Shake Template")]
public class ShakeTemplate : ScriptableObject
{
	[System.Serializable]
	public class Template
	{
		public string name;
		public Shake shake;
	}
	
	public Template[] templates;

	public Shake GetByName(string templateName)
	{
		if(templates == null)
		{
			return null;
		}
		foreach(var tpl in templates)
		{
			if(tpl.name == templateName)
			{
				return tpl.shake;
			}
		}
		return null;
	}
	
	public void Add(string templateName, Shake shake)
	{
		List<Template> list = new List<Template>(templates);
		list.Add(new Template(){name = templateName, shake = new Shake().CopyFrom(shake)});
		templates = list.ToArray();
	}
}
