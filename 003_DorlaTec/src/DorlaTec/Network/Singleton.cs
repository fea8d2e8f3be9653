/*
 * Gives lazy, shared access to one instance of T through Instance, whose first read calls
 * CreateInstance. MonoBehaviour types are attached as a component to a GameObject named with an
 * underscore and the type name, reusing an existing object of that name; any other type is built
 * with its parameterless constructor.
 */
using System;
using UnityEngine;
namespace DorlaTec.Network
{
	public class Singleton<T> where T : class
	{
		private static T sm_Instance = (T)((object)null);
		
		public Singleton()
		{
		}
		
		public static T Instance
		{
			get
			{
				if (Singleton<T>.sm_Instance == null)
				{
					Singleton<T>.CreateInstance();
				}
				return Singleton<T>.sm_Instance;
			}
		}
		
		private static void CreateInstance()
		{
			if (typeof(MonoBehaviour).IsAssignableFrom(typeof(T)))
			{
				string name = "_" + typeof(T).Name;
				GameObject gameObject = GameObject.Find(name);
				if (gameObject == null)
				{
					gameObject = new GameObject(name);
				}
				// These flags hide the host object from the hierarchy, make it uneditable and keep
				// it out of saved scenes.
				gameObject.hideFlags = (HideFlags.DontSave | (HideFlags.NotEditable | HideFlags.HideInHierarchy));
				if (Singleton<T>.sm_Instance == null)
				{
					Singleton<T>.sm_Instance = (gameObject.AddComponent(typeof(T)) as T);
				}
			}
			else
			{
				Singleton<T>.sm_Instance = (Activator.CreateInstance(typeof(T)) as T);
			}
			if (Singleton<T>.sm_Instance == null)
			{
				throw new Exception("Failed to create instance " + typeof(T).Name);
			}
		}
	}
}
