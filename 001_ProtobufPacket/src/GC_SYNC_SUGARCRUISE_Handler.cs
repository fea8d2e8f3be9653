/*
 * Applies sugar cruise syncs, which arrive either as a full snapshot or as one changed task. A
 * full snapshot replaces the stored data. It then closes the activity root when the activity is no
 * longer open, or else reinitialises the open window. A task sync swaps the matching task in
 * place.
 */
using ProtobufPacket;
using Games.Logic;
using UnityEngine;

public class GC_SYNC_SUGARCRUISE_Handler
{
    public static void ReceivePacket(GC_SYNC_SUGARCRUISE packet)
    {
        // 为了兼容性 防止服务器IsSyncAll没有下发 造成客户端处理任务更新时列表为空
        if (!packet.has_IsSyncAll) { return; }
        if (packet.IsSyncAll) {
            if (packet.has_SuagrCruiseData) {
                GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData = packet.SuagrCruiseData;
                // 如果当前市场不是开启状态，关闭市场窗口
                // 如果当前处在市场界面，刷新界面
                if (ActivityRootController.Instance != null && UIActivitySugarCruise._instance != null && !GameManager.PlayerDataPool.SugarCruiseData.IsOpen()) {
                    UIManager.CloseUI(UIInfo.ActivityRoot, false);
                }
                else if (UIActivitySugarCruise._instance != null) {
                    UIActivitySugarCruise._instance.Init(true);
                }
            }
        } else {
            // A task sync is ignored until a full snapshot has stored data, and also when no task
            // is sent.
            if (GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData == null || !packet.has_SugarCruiseTask) {
                return;
            }
            // Tasks are matched on TaskId. Only the first match is replaced, and an id that is not
            // in the list is not added.
            for (int i = 0; i < GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData.CurrSugarCruise.Count; i ++) {
                if (packet.SugarCruiseTask.TaskId == GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData.CurrSugarCruise[i].TaskId) {
                    GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData.CurrSugarCruise[i] = packet.SugarCruiseTask;
                    // 如果正在窗口中，刷新列表界面
                    if (UIActivitySugarCruise._instance != null) {
                        UIActivitySugarCruise._instance.UpdateTaskList();
                    }
                    break;
                }
            }
        }
    }
}
