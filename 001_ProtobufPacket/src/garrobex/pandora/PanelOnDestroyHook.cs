/*
 * When its GameObject is destroyed, reports a panelDestroy event carrying the object's name to the
 * shared Pandora instance as a string dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

namespace garrobex.pandora
{
    public class PanelOnDestroyHook : MonoBehaviour
    {
        private void OnDestroy()
        {
            Dictionary<string, string> hook = new Dictionary<string, string>();
            hook.Add("type", "panelDestroy");
            hook.Add("content", this.gameObject.name);
            Pandora.Instance.Do(hook);
        }
    }
}
