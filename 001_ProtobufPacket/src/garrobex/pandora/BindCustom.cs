/*
 * Gathers the static reg methods of the classes named Lua_* into one array of Action<IntPtr>
 * delegates and returns it from GetBindList. The classes cover System.Object, a list of string
 * dictionaries, an interface and logger pair, two icon partner types, and many UI widget types
 * together with their nested enum types.
 */
using System;

namespace garrobex.pandora
{
    [LuaBinder(3)]
    public class BindCustom
    {
        /// <summary>
        /// Reads and keeps no state, so it can be called any number of times; each call builds a
        /// new array, so changes to a returned array never reach later calls.
        /// </summary>
        public static Action<IntPtr>[] GetBindList()
        {
            // Each entry is a method group converted to Action<IntPtr>, so every listed reg must
            // be static, return void and take one IntPtr; nested enums such as UIGrid_Sorting or
            // UILabel_Overflow get their own entries beside their owning types.
            Action<IntPtr>[] list = {
        Lua_System_Object.reg,
        Lua_System_Collections_Generic_List_1_Dictionary_System_String_System_String_.reg,
        Lua_com_tencent_pandora_CSharpInterface.reg,
        Lua_com_tencent_pandora_Logger.reg,
        Lua_UIWidgetContainer.reg,
        Lua_UIButtonColor.reg,
        Lua_UIButton.reg,
        Lua_UIButtonColor_State.reg,
        Lua_UIGrid.reg,
        Lua_UIGrid_Sorting.reg,
        Lua_UIGrid_Arrangement.reg,
        Lua_UIPopupList.reg,
        Lua_UIPopupList_OpenOn.reg,
        Lua_UIPopupList_Selection.reg,
        Lua_UIPopupList_Position.reg,
        Lua_UIScrollView.reg,
        Lua_UIScrollView_ShowCondition.reg,
        Lua_UIScrollView_DragEffect.reg,
        Lua_UIScrollView_Movement.reg,
        Lua_UIProgressBar.reg,
        Lua_UISlider.reg,
        Lua_UITable.reg,
        Lua_UITable_Sorting.reg,
        Lua_UITable_Direction.reg,
        Lua_UIToggle.reg,
        Lua_UITweener.reg,
        Lua_UITweener_Style.reg,
        Lua_UITweener_Method.reg,
        Lua_UIAnchor.reg,
        Lua_UIAnchor_Side.reg,
        Lua_UIAtlas.reg,
        Lua_UIFont.reg,
        Lua_UIInput.reg,
        Lua_UIInput_OnReturnKey.reg,
        Lua_UIInput_KeyboardType.reg,
        Lua_UIInput_Validation.reg,
        Lua_UIInput_InputType.reg,
        Lua_UIRect.reg,
        Lua_UIWidget.reg,
        Lua_UILabel.reg,
        Lua_UILabel_Modifier.reg,
        Lua_UILabel_Crispness.reg,
        Lua_UILabel_Overflow.reg,
        Lua_UILabel_Effect.reg,
        Lua_UIWidget_AspectRatioSource.reg,
        Lua_UIWidget_Pivot.reg,
        Lua_UIBasicSprite.reg,
        Lua_UISprite.reg,
        Lua_UIBasicSprite_Flip.reg,
        Lua_UIBasicSprite_AdvancedType.reg,
        Lua_UIBasicSprite_FillDirection.reg,
        Lua_UIBasicSprite_Type.reg,
        Lua_UITexture.reg,
        Lua_EventDelegate.reg,
        Lua_EventDelegate_Parameter.reg,
        Lua_UIEventListener.reg,
        Lua_UIRect_AnchorUpdate.reg,
        Lua_UIRect_AnchorPoint.reg,
        Lua_com_tencent_pandora_UIIconTexturePartner.reg,
        Lua_com_tencent_pandora_UIIconDescriptionPartner.reg,
            };
            return list;
        }
    }
}
