/*
 * Pairs an avatar part id with its part type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Games.LogicObj
{
    public class AvatarParts
    {
        public int ID { get; set; }
        public Games.GlobeDefine.E_AvatarPart Type { get; set; }
    }
}
