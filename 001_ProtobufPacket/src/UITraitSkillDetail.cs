/*
 * Empty component with no fields or behaviour.
 */
using UnityEngine;
using Games.Table;

public class UITraitSkillDetail : MonoBehaviour 
{


}
