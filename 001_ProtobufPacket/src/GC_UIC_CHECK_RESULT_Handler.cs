/*
 * Handles the image-check result for an upload, and only while UploadImageManager exists. Its tip
 * is closed first, then the error code picks the path.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;


public class GC_UIC_CHECK_RESULT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_UIC_CHECK_RESULT packet)
    {
        if (null != UploadImageManager._instance)
        {
            UploadImageManager._instance.CloseTip();
            // A missing error code is treated like a failure: notice 5820 is shown, and the method
            // ends.
            if (!packet.has_errcode)
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5820));
                return;
            }

            if (0 == packet.errcode)  //成功
            {
                int uploadType = -1;
                // The callback data must parse as an int, which is cast to UPLOAD_TYPE. If it does
                // not parse, a zero code does nothing more.
                if (int.TryParse(packet.callbackData, out uploadType))
                {
                    // Image type 100 runs the delete callback with the picture id taken from the
                    // URL. Any other type shows notice 5821 and a box formatted as message(code),
                    // e.g. "text(0)".
                    if (packet.imageType == 100)  //删除记录
                    {
                        UploadImageManager._instance.DelPicUploadSuccCallback(TencentUIC.GetPicID(packet.url), (UPLOAD_TYPE)uploadType);
                    }
                    else
                    {
                        Utils.CenterNotice(StrDictionary.GetDicByID(5821));
                        string str = string.Format("{0}({1})", packet.errmsg, packet.errcode);
                        MessageBoxController.OpenOK(str, string.Empty);
                    }
                }
            }
            else
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5820));
            }
        }
    }
}
