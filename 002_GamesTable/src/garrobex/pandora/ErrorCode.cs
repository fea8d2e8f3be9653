namespace garrobex.pandora
{
	/// <summary>
	/// 用于上报的错误码
	/// </summary>
	public class ErrorCode
	{
		
		/// <summary>
		/// Static fields rather than constants, so they can be set at runtime but cannot be used as
		/// switch case labels; with no initializer each reads 0 until assigned.
		/// </summary>
		public static int MD5_VALIDATE_FAILED;//校验文件MD5失败
		
		public static int FILE_WRITE_FAILED;//写文件失败	
		
		public static int ASSET_LOAD_FAILED;//加载游戏端资源文件失败
		
		public static int ASSET_PARSE_FAILED;//解析资源泛指
		
		public static int META_READ_FAILED;//解析meta文件失败
		
		public static int META_WRITE_FAILED;//写meta文件失败
		
		public static int CGI_TIMEOUT;//cgi下载超时
		
		public static int GAME_2_PANDORA_EXCEPTION;//	游戏执行Pandora接口异常

		public static int EXECUTE_LUA_CALLBACK_EXCEPTION;//执行Lua回调的异常
		public static int LUA_SCRIPT_EXCEPTION;//执行lua脚本异常
		public static int LUA_DO_FILE_EXCEPTION;//调用Lua的Dofile接口异常
		public static int EXECUTE_ENTRY_LUA;//执行入口Lua异常

		public static int PANDORA_2_GAME_EXCEPTION;//pandora执行Game回调接口异常
		
		public static int SAME_PANEL_EXISTS;//C#创建面板重名
		
		public static int PANEL_PARENT_INEXISTS;//创建面板的parent不存在

		public static int COOKIE_WRITE_FAILED;//写cookie失败

		public static int COOKIE_READ_FAILED;//读取cookie失败

		public static int DELETE_FILE_FAILED;//删除文件失败

		public static int START_RELOAD;//启动重试

		public static int CGI_CONTENT_ERROR;//CGI下载内容错误

		public static int LUA_SCRIPT_EXCEPTION_DETAIL;//执行lua脚本异常
		public static int CGI_TIMEOUT_DETAIL;//cgi下载超时
		public static int PANDORA_2_GAME_EXCEPTION_DETAIL;//pandora执行Game回调接口异常
		public static int CGI_CONTENT_ERROR_DETAIL;//CGI下载内容错误

		/// <summary>
		/// Constants are copied into calling code when it is compiled, so changing one needs those
		/// callers rebuilt.
		/// </summary>
		public const int TNM2_TYPE_ACCUMULATION = 0;//累加型
		public const int TNM2_TYPE_AVERAGE = 1;//平均型
		public const int TNM2_TYPE_LITERALS = 2;//字面型
	}
}
