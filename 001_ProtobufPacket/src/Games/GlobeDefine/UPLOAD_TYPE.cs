/*
 * Upload request kinds numbered implicitly from 0 (UPLOAD) to 6 (SHARE).
 */
namespace Games.GlobeDefine
{
    public enum UPLOAD_TYPE
    {
        UPLOAD = 0,		
        
        DEL,		

        DETECT,	
	
        MSDKICON,	

        CHATPHOTO,
        
        SPACE,

        SHARE,
    }
}
