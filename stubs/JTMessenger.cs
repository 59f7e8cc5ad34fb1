// Stand-in for the JT messenger (JTCommunication.exe), a separate program that blinks its message and task
// notifications; it is not here, so there is no notification to stop.
namespace ICSharpCode.SharpDevelop
{
	public static class JTMessageService
	{
		public static void StopNotifyMessage()
		{
		}
	}

	public static class JTTaskService
	{
		public static void StopNotifyMessage()
		{
		}
	}
}
