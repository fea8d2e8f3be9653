/*
 * Assigns fixed numeric codes to the static members of ErrorCode, so Initialize must run before
 * any code reads them; until then those members keep whatever values they held before.
 */
namespace garrobex.pandora
{
    public class ErrorCodeConfig
    {
        /// <summary>
        /// Each line overwrites its member without checking it, so calling Initialize again just
        /// writes the same values a second time.
        /// </summary>
        public static void Initialize()
        {
            ErrorCode.ASSET_PARSE_FAILED = 1258476;
            ErrorCode.MD5_VALIDATE_FAILED = 1258477;
            ErrorCode.FILE_WRITE_FAILED = 1258478;
            // The codes mostly rise by one, but 1258479, 1258483 and 1258485 are skipped and go to
            // no member here.
            ErrorCode.ASSET_LOAD_FAILED = 1258480;
            ErrorCode.META_READ_FAILED = 1258481;
            ErrorCode.META_WRITE_FAILED = 1258482;
            ErrorCode.CGI_TIMEOUT = 1258484;
            ErrorCode.GAME_2_PANDORA_EXCEPTION = 1258486;
            ErrorCode.EXECUTE_LUA_CALLBACK_EXCEPTION = 1258487;
            ErrorCode.LUA_SCRIPT_EXCEPTION = 1258488;
            ErrorCode.LUA_DO_FILE_EXCEPTION = 1258489;
            ErrorCode.EXECUTE_ENTRY_LUA = 1258490;
            ErrorCode.PANDORA_2_GAME_EXCEPTION = 1258491;
            ErrorCode.SAME_PANEL_EXISTS = 1258492;
            ErrorCode.PANEL_PARENT_INEXISTS = 1258493;
            ErrorCode.COOKIE_WRITE_FAILED = 1258494;
            ErrorCode.COOKIE_READ_FAILED = 1258495;
            ErrorCode.DELETE_FILE_FAILED = 1258496;
            ErrorCode.START_RELOAD = 1258497;
            ErrorCode.CGI_CONTENT_ERROR = 1258498;
            ErrorCode.LUA_SCRIPT_EXCEPTION_DETAIL = 1258499;
            ErrorCode.CGI_TIMEOUT_DETAIL = 1258500;
            ErrorCode.PANDORA_2_GAME_EXCEPTION_DETAIL = 1258501;
            ErrorCode.CGI_CONTENT_ERROR_DETAIL = 1258502;
        }
    }
}
