/*
 * Declares the robot engine's static entry points and the three callback delegate types that
 * GRobotController registers: one carries response text, one signals recording start, and one
 * carries a stop code; LibName holds the native library name.
 */
namespace GCloud.GRobot
{
	public class GRobotEngine
	{
		public delegate void GRobotURLCallback( string text );
		public delegate void GRobotStartRecord();
		public delegate void GRobotStopRecord(int errorCode);

		public const string LibName = "grobot";
		
		public static void Show(string paramers)
		{
		}
		
		public static void Close( ) //GBot必须实现Close接口
		{
		}

		public static void OnSpeechToText(string text, int errorCode)
		{
		}
		
		public static void SetURLCallback( GRobotURLCallback callback )
		{
		}

		public static void SetStartRecordCallback( GRobotStartRecord callback )
		{
		}

		public static void SetStopRecordCallback( GRobotStopRecord callback )
		{
		}
	}
}
