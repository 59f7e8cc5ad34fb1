namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// The signed-in user and the program's folders and addresses, set up by the start.
	/// </summary>
	public static class PersonOptionService
	{
		public static UserInfo UserInfo { get; set; }
		public static string StartGuid { get; set; }
		/// <summary>
		/// The data folder, written Windows-style (DataContext cuts it at its last backslash).
		/// </summary>
		public static string configDirectory { get; set; }
		public static string ServerIP { get; set; }
		public static string EvraroSoftPath { get; set; }
	}

	public class UserInfo
	{
		public UserInfo()
		{
			CaldebexId = Name = Cname = UserRole = UserFunction = Ip = Mac = department = resposibility = "";
		}

		public string CaldebexId { get; set; }
		public string Name { get; set; }
		public string Cname { get; set; }
		public string UserRole { get; set; }
		public string UserFunction { get; set; }
		public string Ip { get; set; }
		public string Mac { get; set; }
		public string department { get; set; }
		public string resposibility { get; set; }
	}
}
