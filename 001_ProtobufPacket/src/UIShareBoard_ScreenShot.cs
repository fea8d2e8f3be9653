/*
 * Share board that adds nothing to the base player info.
 */
using UnityEngine;

public class UIShareBoard_ScreenShot : UIShareBoardBase 
{
    
}
